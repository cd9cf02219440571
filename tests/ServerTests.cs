/*
 * End-to-end tests that run the built programs as separate processes against MailService and check
 * their printed output and exit codes. The MailServer fixture is created once for the ServerTests
 * class: it starts the server through CalnoRio, waits until its port accepts connections, and
 * stops it through EStopMailServer after the last test. xUnit builds a new ServerTests instance
 * for each test, so each test adds its own freshly named domain and does not see data left by
 * others, even though the server keeps running between tests. Some checks read state directly
 * through the SOAP proxies, using the same admin and secret credentials that Programs gives the
 * programs.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using AlnoRo.Domain;
using Xunit;

// The suite starts MailService with CalnoRio and stops it with EStopMailServer.
public class MailServer : IDisposable
{
    public MailServer()
    {
        // xUnit constructs this fixture before the first ServerTests test and calls Dispose after
        // the last one.
        Start();
    }

    /// <summary>
    /// Static so that a test which stops the server can start it again and leave it running for the
    /// tests that follow.
    /// </summary>
    public static void Start()
    {
        Assert.Equal(0, Programs.Run("CalnoRio").Code);
        // The server is polled up to 100 times with a 100 ms pause, about 10 seconds, before the
        // test fails.
        for (int tries = 0; !Answers(); tries++)
        {
            Assert.True(tries < 100, "MailService does not answer");
            Thread.Sleep(100);
        }
    }

    /// <summary>
    /// Only proves that something accepts a TCP connection on the port, not that SOAP calls are
    /// answered.
    /// </summary>
    public static bool Answers()
    {
        try
        {
            new TcpClient("localhost", new Uri(Programs.Url).Port).Close();
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    public void Dispose()
    {
        // The exit code is not checked here, so a failed stop does not fail the run.
        Programs.Run("EStopMailServer");
    }
}

public class ServerTests : IClassFixture<MailServer>
{
    /// <summary>
    /// The name is "d", then the first 10 hex digits of a new GUID, then ".test", for example
    /// d0123456789.test. It is new for every test instance.
    /// </summary>
    readonly string domain = "d" + Guid.NewGuid().ToString("N").Substring(0, 10) + ".test";
    /// <summary>
    /// The proxies are pointed at Programs.Url explicitly, because their constructors would
    /// otherwise take Constants.URL from this process's own environment, which Programs does not
    /// set.
    /// </summary>
    readonly svcDomainAdmin domainAdmin = new svcDomainAdmin { Url = Programs.Url + "/Services/svcDomainAdmin.asmx" };
    readonly AlnoRo.User.svcUserAdmin userAdmin = new AlnoRo.User.svcUserAdmin { Url = Programs.Url + "/Services/svcUserAdmin.asmx" };

    public ServerTests()
    {
        Assert.Equal("Domain added successfully", Ok("EAddDomain", domain, "127.0.0.1", "path", "10", "postmaster", "pmpass"));
    }

    /// <summary>
    /// Fails unless the exit code is 0, putting the program's output in the failure message, and
    /// returns the output trimmed.
    /// </summary>
    static string Ok(string program, params string[] args)
    {
        var run = Programs.Run(program, args);
        Assert.True(run.Code == 0, program + " failed: " + run.Output);
        return run.Output.Trim();
    }

    /// <summary>
    /// Expects exactly exit code 1, the code a refused or invalid call gives in these tests.
    /// </summary>
    static string Refused(string program, params string[] args)
    {
        var run = Programs.Run(program, args);
        Assert.Equal(1, run.Code);
        return run.Output.Trim();
    }

    static string[] Lines(string output)
    {
        // "".Split would give one empty string, so empty output is mapped to no lines. Carriage
        // returns are dropped so that "a\r\nb" and "a\nb" both give ["a", "b"].
        return output.Length == 0 ? new string[0] : output.Replace("\r", "").Split('\n');
    }

    string[] DomainSettings(params string[] names)
    {
        // The answers come back as "name=value" strings, in the order of the requested names.
        return domainAdmin.GetRequestedDomainSettings("admin", "secret", domain, names).settingValues;
    }

    [Fact]
    public void CalnoRioLeavesTheOneServerRunningAndEStopMailServerStopsIt()
    {
        Ok("CalnoRio");
        // CalnoRio succeeds even when the server is already running, and the domain added in the
        // constructor is still there, so the running server was kept rather than replaced.
        Assert.Equal("postmaster@" + domain, Ok("EGetCatchallUser", domain));

        Ok("EStopMailServer");
        Assert.False(MailServer.Answers());
        // A second stop while nothing runs still exits 0.
        Ok("EStopMailServer");

        MailServer.Start();
        // After the restart the domain is gone, so the call is refused with code -3.
        Assert.StartsWith("ZallaLio Error -3:", Refused("EGetCatchallUser", domain));
    }

    [Fact]
    public void EAddDomainMakesThePersonItsCatchAllAndRefusesAnExistingDomain()
    {
        Assert.Equal(new[] { "CatchAll" }, Lines(Ok("EGetDistributionListList", domain)));
        Assert.Equal(new[] { "catchall=CatchAll", "serverip=127.0.0.1", "maxusers=10" }, DomainSettings("catchall", "serverip", "maxusers"));

        Assert.Equal("ZallaLio Error -2: Domain " + domain + " already exists", Refused("EAddDomain", domain, "127.0.0.1", "path", "10", "postmaster", "pmpass"));

        string other = "catchall-" + domain;
        Ok("EAddDomain", other, "127.0.0.1", "path", "-1", "catchall", "pmpass");
        // When the first mailbox is itself named catchall, the listing shows CatchAllAlias in
        // place of CatchAll, and EGetCatchallUser still reports that mailbox.
        Assert.Equal(new[] { "CatchAllAlias" }, Lines(Ok("EGetDistributionListList", other)));
        Assert.Equal("catchall@" + other, Ok("EGetCatchallUser", other));
        Ok("EDeleteDomain", other);

        // A limit of -1 was accepted above, but a non-number is refused with this message.
        Assert.Equal("Max Mailboxes must be unlimited or set to at least 1", Refused("EAddDomain", "ten-" + domain, "127.0.0.1", "path", "ten", "postmaster", "pmpass"));
    }

    [Fact]
    public void ARefusedCallPrintsTheServersCodeAndMessage()
    {
        // Only the child's admin password is overridden; the server still expects "secret", so the
        // call is refused with code -1. The output format is "ZallaLio Error <code>: <message>".
        var run = Programs.RunWith(new Dictionary<string, string> { { "ZALLALIO_ADMIN_PASS", "wrong" } }, "EGetDistributionListList", domain);

        Assert.Equal(1, run.Code);
        Assert.Equal("ZallaLio Error -1: Invalid administrator name or password", run.Output.Trim());
    }

    [Fact]
    public void EDeleteDomainRemovesTheDomain()
    {
        Assert.Equal("Domain has been deleted", Ok("EDeleteDomain", domain));

        // The domain's absence shows up as a refused call from another program.
        Assert.Equal("ZallaLio Error -3: Domain " + domain + " does not exist", Refused("EGetDistributionListList", domain));
    }

    [Fact]
    public void EEditDomainSetsTheMenusAndTheMailboxLimit()
    {
        Assert.Equal("Domain modified successfully", Ok("EEditDomain", domain, "5"));
        Assert.Equal(new[] { "maxusers=5", "showlistmenu=true", "showdomainaliasmenu=true", "showspammenu=false" },
            DomainSettings("maxusers", "showlistmenu", "showdomainaliasmenu", "showspammenu"));

        // With -1 the stored limit becomes 0, and the further arguments turn the list and
        // domain-alias menus off and the spam menu on.
        Ok("EEditDomain", domain, "-1", "0", "0", "0", "1", "x", "x", "x", "x", "x");
        Assert.Equal(new[] { "maxusers=0", "showlistmenu=false", "showdomainaliasmenu=false", "showspammenu=true" },
            DomainSettings("maxusers", "showlistmenu", "showdomainaliasmenu", "showspammenu"));
    }

    [Fact]
    public void EEditDomainRefusesZeroANonNumberAndALimitUnderTheMailboxCount()
    {
        Assert.Equal("Max Mailboxes must be unlimited or set to at least 1", Refused("EEditDomain", domain, "0"));
        Assert.Equal("Max Mailboxes must be unlimited or set to at least 1", Refused("EEditDomain", domain, "ten", "0", "0", "0", "0", "x", "x", "x", "x", "x"));
        // The refused edits leave the menu setting unchanged.
        Assert.Equal(new[] { "showlistmenu=true" }, DomainSettings("showlistmenu"));
        Ok("EAddUser", "bob", "bobpass", "Bob", "Builder", "cn=bob", domain);
        Ok("EAddUser", "ann", "annpass", "Ann", "Other", "cn=ann", domain);

        // The domain now holds three mailboxes (postmaster, bob, ann), so a limit of 2 is refused
        // while 3, equal to the count, is accepted.
        Assert.Equal("Too many users are already defined for this domain.", Refused("EEditDomain", domain, "2"));
        Ok("EEditDomain", domain, "3");
        Assert.Equal(new[] { "maxusers=3" }, DomainSettings("maxusers"));
    }

    [Fact]
    public void EChangeDomainIPSetsTheServerIP()
    {
        Assert.Equal("Domain modified successfully", Ok("EChangeDomainIP", domain, "192.0.2.7"));

        Assert.Equal(new[] { "serverip=192.0.2.7" }, DomainSettings("serverip"));
    }

    [Fact]
    public void ESuspendDomainAndDravaTroDisableAndEnableTheDomain()
    {
        Assert.Equal("Domain is now suspended", Ok("ESuspendDomain", domain));
        Assert.Equal(new[] { "isenabled=false" }, DomainSettings("isenabled"));

        Assert.Equal("Domain is now running", Ok("DravaTro", domain));
        Assert.Equal(new[] { "isenabled=true" }, DomainSettings("isenabled"));
    }

    [Fact]
    public void EAddUserAddsAMailboxOnce()
    {
        Assert.Equal("User has been added", Ok("EAddUser", "bob", "bobpass", "Bob", "Builder", "cn=bob", domain));
        Assert.Equal("User is now suspended", Ok("ESuspendUser", domain, "bob"));

        // A suspended mailbox still occupies its name, so adding it again is refused with code -2.
        Assert.Equal("ZallaLio Error -2: bob@" + domain + " already exists", Refused("EAddUser", "bob", "other", "Bob", "Builder", "cn=bob", domain));
    }

    [Fact]
    public void ESuspendUserNorroNexUserAndEEditUserChangeAnExistingMailbox()
    {
        Assert.Equal("User is now suspended", Ok("ESuspendUser", domain, "postmaster"));
        Assert.Equal("User is no longer suspended", Ok("NorroNexUser", domain, "postmaster"));
        Assert.Equal("User has been modified", Ok("EEditUser", domain, "postmaster", "newpass", "Post", "0", "Master"));
        // The fourth EEditUser argument sets whether the mailbox is enabled: 0 disables it and 1
        // enables it again. The proxy names the mailbox by its full address.
        Assert.Equal(new[] { "isenabled=false" }, userAdmin.GetRequestedUserSettings("admin", "secret", "postmaster@" + domain, new[] { "isenabled" }).settingValues);
        Ok("EEditUser", domain, "postmaster", "newpass", "Post", "1", "Master");
        Assert.Equal(new[] { "isenabled=true" }, userAdmin.GetRequestedUserSettings("admin", "secret", "postmaster@" + domain, new[] { "isenabled" }).settingValues);

        Assert.Equal("ZallaLio Error -3: Mailbox nobody@" + domain + " does not exist", Refused("ESuspendUser", domain, "nobody"));
    }

    [Fact]
    public void EDeleteUserRemovesTheMailboxAndCountsAMissingOneAsDone()
    {
        Assert.Equal("User has been deleted", Ok("EDeleteUser", domain, "postmaster"));

        // After deletion the mailbox is refused by other programs, yet deleting it again still
        // prints success.
        Refused("ESuspendUser", domain, "postmaster");
        Assert.Equal("User has been deleted", Ok("EDeleteUser", domain, "postmaster"));
    }

    [Fact]
    public void UserAliasesAreAddedListedAndDeleted()
    {
        Assert.Equal("Alias has been added", Ok("EAddUserAlias", domain, "postmaster", "pm"));
        // CatchAll is listed because the domain's catch-all delivers to postmaster.
        Assert.Equal(new[] { "CatchAll", "pm" }, Lines(Ok("EGetUserAliasList", domain, "postmaster")));

        Assert.Equal("Alias has been deleted", Ok("EDeleteUserAlias", domain, "postmaster", "pm"));
        Assert.Equal(new[] { "CatchAll" }, Lines(Ok("EGetUserAliasList", domain, "postmaster")));
    }

    [Fact]
    public void EGetUserAliasListListsOnlySingleAddressAliasesOfThatMailbox()
    {
        Ok("EAddUserAlias", domain, "postmaster", "pm");
        Ok("EAddUserAlias", domain, "other", "else");
        Ok("EAddDistributionList", domain, "team");
        Ok("EAddDistributionListMember", domain, "team", "postmaster@" + domain);
        Ok("EAddDistributionListMember", domain, "team", "other@" + domain);

        // The alias "else" of another mailbox and the two-address list "team" are both left out,
        // even though "team" includes postmaster.
        Assert.Equal(new[] { "CatchAll", "pm" }, Lines(Ok("EGetUserAliasList", domain, "postmaster")));
    }

    [Fact]
    public void DistributionListsAreAddedFilledListedAndDeleted()
    {
        Assert.Equal("Distribution List added successfully", Ok("EAddDistributionList", domain, "sales"));
        // A new list has no members and prints nothing.
        Assert.Empty(Lines(Ok("EGetDistributionListMemberList", domain, "sales")));
        Assert.Equal("Distribution List updated successfully", Ok("EAddDistributionListMember", domain, "sales", "a@example.com"));
        Assert.Equal(new[] { "CatchAll", "sales" }, Lines(Ok("EGetDistributionListList", domain)));

        Assert.Equal("Distribution List deleted successfully", Ok("EDeleteDistributionList", domain, "sales"));
        Assert.Equal(new[] { "CatchAll" }, Lines(Ok("EGetDistributionListList", domain)));
        Assert.StartsWith("ZallaLio Error -3:", Refused("EGetDistributionListMemberList", domain, "sales"));
    }

    [Fact]
    public void EAddDistributionListMemberKeepsTheMembersWithoutRepeatingOne()
    {
        Ok("EAddDistributionList", domain, "sales");
        Ok("EAddDistributionListMember", domain, "sales", "a@example.com");
        Ok("EAddDistributionListMember", domain, "sales", "b@example.com");
        Ok("EAddDistributionListMember", domain, "sales", "A@example.com");

        Assert.Equal(new[] { "A@example.com", "b@example.com" }, Lines(Ok("EGetDistributionListMemberList", domain, "sales")));
        Assert.StartsWith("ZallaLio Error -3:", Refused("EAddDistributionListMember", domain, "nolist", "a@example.com"));
    }

    [Fact]
    public void EAddForwardKeepsTheForwardsWithoutRepeatingOneAndEGetForwardListSkipsPiecesWithoutAt()
    {
        Assert.Equal("Forward has been added", Ok("EAddForward", domain, "postmaster", "one@example.com"));
        Ok("EAddForward", domain, "postmaster", "two@example.com");
        Ok("EAddForward", domain, "postmaster", "one@example.com");
        Ok("EAddForward", domain, "postmaster", "nowhere");

        // Adding "one" again moves it after "two" instead of repeating it, giving two, one.
        // "nowhere" has no '@' and is not listed.
        Assert.Equal(new[] { "two@example.com", "one@example.com" }, Lines(Ok("EGetForwardList", domain, "postmaster")));
        Ok("EAddForward", domain, "postmaster", "three@example.com");
        Assert.Equal(new[] { "two@example.com", "one@example.com", "three@example.com" }, Lines(Ok("EGetForwardList", domain, "postmaster")));
    }

    [Fact]
    public void AutoRespondersAreSetReadAndDeleted()
    {
        Assert.Equal("Auto responder updated", Ok("ESetAutoResponder", domain, "postmaster", "Away", "Back on Monday"));
        Assert.Equal(new[] { "Away", "Back on Monday" }, Lines(Ok("EGetAutoResponder", domain, "postmaster")));

        Assert.Equal("Auto responder deleted", Ok("EDeleteAutoResponder", domain, "postmaster"));
        // After deletion the program prints nothing rather than empty subject and body lines.
        Assert.Equal("", Ok("EGetAutoResponder", domain, "postmaster"));
        Assert.Equal("ZallaLio Error -3: Mailbox nobody@" + domain + " does not exist", Refused("EGetAutoResponder", domain, "nobody"));
    }

    [Fact]
    public void ESetCatchallUserUpdatesTheOneSetThenCreatesCatchAllThenCatchAllAlias()
    {
        Assert.Equal("Catchall has been updated", Ok("ESetCatchallUser", domain, "first@example.com"));
        // The domain already has a catch-all, so this first call updates the existing CatchAll
        // alias.
        Assert.Equal("first@example.com", Ok("EGetCatchallUser", domain));

        domainAdmin.SetRequestedDomainSettings("admin", "secret", domain, new[] { "catchall=" });
        Assert.Equal("", Ok("EGetCatchallUser", domain));
        // With the catchall setting cleared and CatchAll still in use, a new catch-all is created
        // under the name CatchAllAlias.
        Ok("ESetCatchallUser", domain, "second@example.com");
        Assert.Equal(new[] { "catchall=CatchAllAlias" }, DomainSettings("catchall"));
        Assert.Equal("second@example.com", Ok("EGetCatchallUser", domain));

        domainAdmin.SetRequestedDomainSettings("admin", "secret", domain, new[] { "catchall=" });
        // Once both CatchAll and CatchAllAlias exist and neither is the current catch-all, there
        // is no free name left and the call is refused.
        Assert.Equal("No available catch-all alias slot.  Please delete the email account for CatchAll or CatchAllAlias.", Refused("ESetCatchallUser", domain, "third@example.com"));

        Ok("EDeleteDistributionList", domain, "CatchAll");
        Ok("ESetCatchallUser", domain, "fourth@example.com");
        // Deleting CatchAll frees that name, so the next catch-all takes it again.
        Assert.Equal(new[] { "catchall=CatchAll" }, DomainSettings("catchall"));
        Assert.Equal("fourth@example.com", Ok("EGetCatchallUser", domain));
    }

    [Fact]
    public void EAddDomainAliasAddsADomainAlias()
    {
        Assert.Equal("Alias has been added", Ok("EAddDomainAlias", domain, "alias-" + domain));

        Assert.Equal(new[] { "alias-" + domain }, Lines(Ok("EGetDomainAliasList", domain)));
    }

    [Fact]
    public void EDeleteDomainAliasDeletesItAndCountsAMissingOneAsDone()
    {
        Ok("EAddDomainAlias", domain, "alias-" + domain);

        // EDeleteDomainAlias takes the alias first and the domain second, the reverse of
        // EAddDomainAlias.
        Assert.Equal("Alias has been deleted", Ok("EDeleteDomainAlias", "alias-" + domain, domain));
        Assert.Empty(Lines(Ok("EGetDomainAliasList", domain)));
        // Deleting an alias that no longer exists still prints success.
        Assert.Equal("Alias has been deleted", Ok("EDeleteDomainAlias", "alias-" + domain, domain));
    }
}
