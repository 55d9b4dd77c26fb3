namespace _BelvirioCore.CmsDataServiceWcf {
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "UserAssignedLinkType", Namespace = "http://schemas.datacontract.org/2004/07/_BelvirioCore.Classes")]
    public enum UserAssignedLinkType {
        [EnumMember]
        Asset = 0
    };
}
