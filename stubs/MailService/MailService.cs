// Stand-in for the ZallaLio server, which these machines lack. It listens on this machine only, on
// the port of AlnoRo's URL setting, checks every call against the same admin settings, and answers
// the SOAP calls that AlnoRo's proxies make for the programs, keeping domains, mailboxes, aliases
// and domain aliases in memory until it ends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using AlnoRo;

namespace MailService
{
    class Domain
    {
        public Dictionary<string, string> Settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, Dictionary<string, string>> Mailboxes = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string[]> Aliases = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        public List<string> DomainAliases = new List<string>();
    }

    class MailService
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "http://tempuri.org/";
        static readonly Dictionary<string, Domain> Domains = new Dictionary<string, Domain>(StringComparer.OrdinalIgnoreCase);

        static void Main()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + new Uri(Constants.URL).Port + "/");
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    string operation = call.Name.LocalName;
                    var answer = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                        new XElement(Soap + "Body", new XElement(Ns + (operation + "Response"),
                            new XElement(Ns + (operation + "Result"), Answer(Path.GetFileName(context.Request.Url.AbsolutePath), operation, call))))));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                        answer.Save(writer);
                }
                catch (Exception)
                {
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        static object[] Answer(string service, string operation, XElement call)
        {
            if (Arg(call, "AuthUserName") != Constants.AdminUser || Arg(call, "AuthPassword") != Constants.AdminPass)
                return Refused(-1, "Invalid administrator name or password");
            string domainName = Arg(call, "DomainName");
            if (operation == "GetDomainDefaults")
                return Done(Element("ImapPort", 143), Element("PopPort", 110), Element("SmtpPort", 25), Element("MaxAliases", 0),
                    Element("MaxDomainSizeInMB", 0), Element("MaxDomainUsers", 0), Element("MaxMailboxSizeInMB", 0), Element("MaxMessageSize", 0),
                    Element("MaxRecipients", 0), Element("MaxDomainAliases", 0), Element("MaxLists", 0), Element("ShowDomainAliasMenu", true),
                    Element("ShowContentFilteringMenu", true), Element("ShowSpamMenu", false), Element("ShowStatsMenu", true),
                    Element("ShowListMenu", false), Element("RequireSmtpAuthentication", true), Element("ListCommandAddress", "stserver"));
            if (operation == "AddDomain")
            {
                if (Domains.ContainsKey(domainName))
                    return Refused(-2, "Domain " + domainName + " already exists");
                var added = new Domain();
                foreach (XElement sent in call.Elements().Skip(3))
                    added.Settings[sent.Name.LocalName] = sent.Value;
                added.Settings["serverip"] = Arg(call, "IP");
                added.Settings["maxusers"] = Arg(call, "MaxDomainUsers");
                added.Settings["isenabled"] = "true";
                added.Mailboxes[Arg(call, "PrimaryDomainAdminUserName")] = Mailbox(Arg(call, "PrimaryDomainAdminPassword"),
                    Arg(call, "PrimaryDomainAdminFirstName"), Arg(call, "PrimaryDomainAdminLastName"));
                Domains[domainName] = added;
                return Done();
            }

            // The mailbox named by an e-mail address, or by DeleteUser's Username.
            string address = Arg(call, "EmailAddress");
            string mailboxName = operation == "DeleteUser" ? Arg(call, "Username") : null;
            if (address.Contains("@"))
            {
                mailboxName = address.Substring(0, address.IndexOf('@'));
                domainName = address.Substring(address.IndexOf('@') + 1);
            }
            Domain domain;
            if (!Domains.TryGetValue(domainName, out domain))
                return Refused(-3, "Domain " + domainName + " does not exist");
            Dictionary<string, string> mailbox = null;
            if (mailboxName != null && !domain.Mailboxes.TryGetValue(mailboxName, out mailbox))
                return Refused(-3, "Mailbox " + mailboxName + "@" + domainName + " does not exist");
            string aliasName = Arg(call, "AliasName");
            if ((operation == "GetAlias" || operation == "UpdateAlias" || operation == "DeleteAlias") && !domain.Aliases.ContainsKey(aliasName))
                return Refused(-3, "Alias " + aliasName + "@" + domainName + " does not exist");
            string domainAliasName = Arg(call, "DomainAliasName");

            switch (service + "/" + operation)
            {
                case "svcDomainAdmin.asmx/DeleteDomain":
                    Domains.Remove(domainName);
                    return Done();
                case "svcDomainAdmin.asmx/GetRequestedDomainSettings":
                case "svcUserAdmin.asmx/GetRequestedUserSettings":
                    Dictionary<string, string> settings = mailbox ?? domain.Settings;
                    return Done(Element("settingValues", List(call, "requestedSettings").Select(name =>
                        Element("string", name + "=" + (settings.ContainsKey(name) ? settings[name] : "")))));
                case "svcDomainAdmin.asmx/SetRequestedDomainSettings":
                    return Store(domain.Settings, List(call, "newSettings"));
                case "svcUserAdmin.asmx/AddUser":
                    string newName = Arg(call, "NewUsername");
                    if (domain.Mailboxes.ContainsKey(newName) || domain.Aliases.ContainsKey(newName))
                        return Refused(-2, newName + "@" + domainName + " already exists");
                    domain.Mailboxes[newName] = Mailbox(Arg(call, "NewPassword"), Arg(call, "FirstName"), Arg(call, "LastName"));
                    return Done();
                case "svcUserAdmin.asmx/DeleteUser":
                    domain.Mailboxes.Remove(mailboxName);
                    return Done();
                case "svcUserAdmin.asmx/GetUsers":
                    return Done(Element("Users", domain.Mailboxes.Select(user => Element("UserInfo",
                        Element("UserName", user.Key), Element("FirstName", user.Value["firstname"]), Element("LastName", user.Value["lastname"])))));
                case "svcUserAdmin.asmx/SetRequestedUserSettings":
                    return Store(mailbox, List(call, "newSettings"));
                case "svcUserAdmin.asmx/GetUserAutoResponseInfo":
                    return Done(Element("Enabled", mailbox["autoresponse"]), Element("Subject", mailbox["subject"]), Element("Body", mailbox["body"]));
                case "svcUserAdmin.asmx/UpdateUserAutoResponseInfo":
                    return Store(mailbox, new[] { "autoresponse=" + Arg(call, "Enabled"), "subject=" + Arg(call, "Subject"), "body=" + Arg(call, "Body") });
                case "svcUserAdmin.asmx/GetUserForwardingInfo":
                    return Done(Element("DeleteOnForward", mailbox["deleteonforward"]), Element("ForwardingAddress", mailbox["forwardingaddress"]));
                case "svcUserAdmin.asmx/UpdateUserForwardingInfo":
                    return Store(mailbox, new[] { "deleteonforward=" + Arg(call, "DeleteOnForward"), "forwardingaddress=" + Arg(call, "ForwardingAddress") });
                case "svcAliasAdmin.asmx/AddAlias":
                    if (domain.Mailboxes.ContainsKey(aliasName) || domain.Aliases.ContainsKey(aliasName))
                        return Refused(-2, aliasName + "@" + domainName + " already exists");
                    domain.Aliases[aliasName] = List(call, "Addresses");
                    return Done();
                case "svcAliasAdmin.asmx/UpdateAlias":
                    domain.Aliases[aliasName] = List(call, "Addresses");
                    return Done();
                case "svcAliasAdmin.asmx/GetAlias":
                    return Done(AliasInfo(domain, aliasName));
                case "svcAliasAdmin.asmx/DeleteAlias":
                    domain.Aliases.Remove(aliasName);
                    return Done();
                case "svcAliasAdmin.asmx/GetAliases":
                    return Done(Element("AliasInfos", domain.Aliases.Keys.Select(name => AliasInfo(domain, name))));
                case "svcDomainAliasAdmin.asmx/AddDomainAliasWithoutMxCheck":
                    if (domain.DomainAliases.Contains(domainAliasName, StringComparer.OrdinalIgnoreCase))
                        return Refused(-2, "Domain alias " + domainAliasName + " already exists");
                    domain.DomainAliases.Add(domainAliasName);
                    return Done();
                case "svcDomainAliasAdmin.asmx/DeleteDomainAlias":
                    if (domain.DomainAliases.RemoveAll(name => string.Equals(name, domainAliasName, StringComparison.OrdinalIgnoreCase)) == 0)
                        return Refused(-3, "Domain alias " + domainAliasName + " does not exist");
                    return Done();
                case "svcDomainAliasAdmin.asmx/GetAliases":
                    return Done(Element("DomainAliasNames", domain.DomainAliases.Select(name => Element("string", name))));
            }
            throw new NotSupportedException(service + "/" + operation);
        }

        static Dictionary<string, string> Mailbox(string password, string firstName, string lastName)
        {
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "password", password }, { "firstname", firstName }, { "lastname", lastName }, { "isenabled", "true" },
                { "autoresponse", "false" }, { "subject", "" }, { "body", "" }, { "deleteonforward", "false" }, { "forwardingaddress", "" }
            };
        }

        // Settings come as "name=value" strings.
        static object[] Store(Dictionary<string, string> settings, string[] newSettings)
        {
            foreach (string setting in newSettings)
                settings[setting.Substring(0, setting.IndexOf('='))] = setting.Substring(setting.IndexOf('=') + 1);
            return Done();
        }

        static XElement AliasInfo(Domain domain, string name)
        {
            return Element("AliasInfo", Element("Name", name), Element("Addresses", domain.Aliases[name].Select(address => Element("string", address))));
        }

        static string Arg(XElement call, string name)
        {
            return (string)call.Element(Ns + name) ?? "";
        }

        static string[] List(XElement call, string name)
        {
            return call.Elements(Ns + name).Elements().Select(item => item.Value).ToArray();
        }

        static XElement Element(string name, params object[] content)
        {
            return new XElement(Ns + name, content);
        }

        static object[] Done(params object[] fields)
        {
            return new object[] { Element("Result", true), Element("ResultCode", 0), Element("Message", ""), fields };
        }

        static object[] Refused(int code, string message)
        {
            return new object[] { Element("Result", false), Element("ResultCode", code), Element("Message", message) };
        }
    }
}
