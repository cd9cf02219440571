/*
 * Runs the command-line programs through Programs.Run without a server and checks their exit
 * codes, their trimmed output and, for short argument lists, the line they append to a log.
 * Parallel test runs are turned off for the assembly. The argument test counts the lines of one
 * shared log file before and after each run, so a concurrent run could add lines between those two
 * reads.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class WithoutServerTests
{
    [Theory]
    [InlineData("EAddDistributionList", 2)]
    [InlineData("EAddDistributionListMember", 3)]
    [InlineData("EAddDomain", 6)]
    [InlineData("EAddUser", 6)]
    [InlineData("EAddUserAlias", 3)]
    [InlineData("EChangeDomainIP", 2)]
    [InlineData("EDeleteDistributionList", 2)]
    [InlineData("EDeleteDomain", 1)]
    [InlineData("EEditDomain", 2)]
    [InlineData("EEditUser", 6)]
    [InlineData("EGetAutoResponder", 2)]
    [InlineData("EGetCatchallUser", 1)]
    [InlineData("EGetDistributionListList", 1)]
    [InlineData("EGetDomainAliasList", 1)]
    [InlineData("EGetForwardList", 2)]
    [InlineData("EGetUserAliasList", 2)]
    [InlineData("ESetAutoResponder", 4)]
    [InlineData("ESetCatchallUser", 2)]
    [InlineData("ESuspendDomain", 1)]
    [InlineData("EDeleteAutoResponder", 2)]
    [InlineData("EAddDomainAlias", 2)]
    [InlineData("EDeleteUserAlias", 3)]
    [InlineData("EDeleteUser", 2)]
    [InlineData("EAddForward", 3)]
    [InlineData("EGetDistributionListMemberList", 2)]
    [InlineData("NorroNexUser", 2)]
    [InlineData("DravaTro", 1)]
    [InlineData("EDeleteDomainAlias", 2)]
    [InlineData("ESuspendUser", 2)]
    public void TooFewArgumentsAreRefusedAndLogged(string program, int needed)
    {
        string log = Path.Combine(Programs.Bin, "AlnoRo.log");
        // A missing log counts as zero lines, so a first run must create the file with exactly one
        // line.
        int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
        // Builds one placeholder fewer than needed. For example, needed 3 gives "arg1 arg2", and
        // needed 1 gives an empty array.
        string[] args = Enumerable.Range(1, needed - 1).Select(i => "arg" + i).ToArray();

        var run = Programs.Run(program, args);

        Assert.Equal(1, run.Code);
        Assert.Equal("Invalid number of parameters passed to object", run.Output.Trim());
        // Clones the array so that masking the expected log entry leaves the passed arguments
        // unchanged.
        string[] logged = (string[])args.Clone();
        if (program == "EAddUser")
            logged[1] = "****"; // the password is masked in the log
        string[] lines = File.ReadAllLines(log);
        Assert.Equal(before + 1, lines.Length);
        // The last line must hold a yyyy-MM-dd HH:mm:ss timestamp, a space, and then the program
        // name with its arguments joined by spaces. Escaping makes any special characters in them
        // match literally.
        Assert.Matches(new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d " + Regex.Escape(program + " " + string.Join(" ", logged)) + "$"), lines.Last());
    }

    [Fact]
    public void EGetMailUrlPrintsTheUrlSetting()
    {
        // Called with no arguments at all.
        var run = Programs.Run("EGetMailURL");

        Assert.Equal(0, run.Code);
        Assert.Equal(Programs.Url, run.Output.Trim());
    }

    [Fact]
    public void WebInterfaceProgramsOnlyPointToIt()
    {
        string[] mailingLists = { "EAddMailingList", "EAddMailingListMember", "EDeleteMailingList", "EDeleteMailingListMember", "EGetMailingListList", "EGetMailingListMemberList" };
        string[] spamFilters = { "EAddSpamFilter", "EDeleteSpamFilter", "EGetSpamFilterList" };
        foreach (string program in mailingLists.Concat(spamFilters))
        {
            // Every program gets the same three arguments and must still refuse with exit code 1.
            var run = Programs.Run(program, "example.com", "list", "member");

            Assert.Equal(1, run.Code);
            // The expected message depends on which array holds the program.
            string topic = mailingLists.Contains(program) ? "Mailing Lists" : "Spam filters";
            Assert.Equal(topic + " must be administrated through the ZallaLio web interface.", run.Output.Trim());
        }
    }
}
