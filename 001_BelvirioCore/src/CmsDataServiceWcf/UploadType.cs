namespace _BelvirioCore.CmsDataServiceWcf {
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "UploadType", Namespace = "http://schemas.datacontract.org/2004/07/_BelvirioCore.Enums")]
    public enum UploadType {
        [EnumMember]
        Both = 0
    };
}
