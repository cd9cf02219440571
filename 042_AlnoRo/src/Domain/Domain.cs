/*
 * Defines the XML-serializable data types that carry domain-related SOAP replies. Each class is a
 * plain set of public fields with a public parameterless constructor, which is what XmlSerializer
 * needs to create an instance and fill it from response elements. Most classes share the Result,
 * ResultCode and Message fields. Some nest others: forwarding blocks sit inside the forward
 * results, and per-domain statistics sit inside the all-domain result. None of the types holds
 * logic, so their wire behavior comes only from the serializer attributes and the field names.
 */
namespace AlnoRo.Domain {
    using System.Xml.Serialization;
    
    /// <summary>
    /// The XmlType namespace ties this type's elements to the service's XML namespace, so changing
    /// it stops reply elements from matching these fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GenericResult {
        
        /// <summary>
        /// If a reply omits an element, XmlSerializer leaves the field at its default, so a missing
        /// Result reads as false and a missing ResultCode reads as 0.
        /// </summary>
        public bool Result;

        public int ResultCode;

        public string Message;

        public GenericResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DomainForwardBlockInfoResult {
        
        public bool Result;

        public int ResultCode;
        
        public string Message;
        
        /// <summary>
        /// With no XmlElement attribute, each field is read and written under an element named
        /// exactly like the field, case included, so renaming a field here changes its wire name.
        /// </summary>
        public DomainForwardBlockInfo domainForwardBlock;

        public DomainForwardBlockInfoResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DomainForwardBlockInfo {
        
        public int blockID;
        
        public string targetAddress;
        
        /// <summary>
        /// This array has no XmlArrayItem attribute, so a null entry is written as a nil element
        /// instead of being dropped, unlike the blocks array below.
        /// </summary>
        public string[] domains;

        public DomainForwardBlockInfo() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DomainForwardInfoResult {
        
        public bool Result;
        
        public int ResultCode;
        
        public string Message;
        
        /// <summary>
        /// IsNullable=false skips null entries on output; for example, an array of block, null,
        /// block is written as two items.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public DomainForwardBlockInfo[] blocks;

        public DomainForwardInfoResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DomainInfoResult {
        
        public bool Result;
        
        public int ResultCode;

        public string Message;
        
        public string Path;

        public DomainInfoResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DomainSettingsResult {
        
        public bool Result;

        public int ResultCode;

        public string Message;
        
        public string ServerIP;

        public string Path;
        
        public int ImapPort;
        
        public int PopPort;
        
        public int SmtpPort;
        
        public int MaxAliases;
        
        public int MaxDomainAliases;
        
        public int MaxLists;
        
        public int MaxDomainSizeInMB;
        
        public int MaxDomainUsers;
        
        public int MaxMailboxSizeInMB;
        
        public int MaxMessageSize;
        
        public int MaxRecipients;
        
        public bool ShowDomainAliasMenu;
        
        public bool ShowContentFilteringMenu;
        
        public bool ShowSpamMenu;
        
        public bool ShowStatsMenu;
        
        public bool ShowListMenu;
        
        public bool RequireSmtpAuthentication;
        
        public string ListCommandAddress;

        public DomainSettingsResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PrimaryDomainAdminResult {
        
        public bool Result;

        public int ResultCode;

        public string Message;
        
        public string PrimaryAdmin;

        public PrimaryDomainAdminResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DomainStatInfo {
        
        public string DomainName;
        
        /// <summary>
        /// long holds counts above int's 2,147,483,647 limit, so narrowing these fields to int
        /// could overflow.
        /// </summary>
        public long MessagesReceived;
        
        public long MessagesSent;
        
        public long BytesReceived;
        
        public long BytesSent;
        
        public long BytesSize;

        public DomainStatInfo() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AllDomainStatResult {
        
        public bool Result;

        public int ResultCode;
        
        public string Message;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public DomainStatInfo[] Stats;

        public AllDomainStatResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class StatInfoResult {
        
        public bool Result;

        public int ResultCode;
        
        public string Message;
        
        public long MessagesReceived;
        
        public long MessagesSent;
        
        public long BytesReceived;
        
        public long BytesSent;
        
        public long BytesSize;

        public StatInfoResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DomainListResult {
        
        public bool Result;
        
        public int ResultCode;

        public string Message;
        
        /// <summary>
        /// Stays null, not empty, when the reply has no DomainNames element.
        /// </summary>
        public string[] DomainNames;

        public DomainListResult() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SettingsRequestResult {
        
        public bool Result;
        
        public int ResultCode;

        public string Message;
        
        public string[] settingValues;

        public SettingsRequestResult() {
        }
    }
}
