/*
 * Abstract contract for asset records exchanged through data-contract serialization; every
 * property is abstract, so the derived asset types supply the storage.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// KnownType lets the data-contract serializer write and read ImageAsset and VirtualAsset
    /// instances where the declared type is AssetBase.
    /// </summary>
    [DataContract, KnownType(typeof(ImageAsset)), KnownType(typeof(VirtualAsset))]
    public abstract class AssetBase
    {
        [DataMember]
        public abstract long Id { get; set; }
        [DataMember]
        public abstract String FileType { get; set; }
        [DataMember]
        public abstract String ImageByte { get; set; }
        [DataMember]
        public abstract Int32 Width { get; set; }
        [DataMember]
        public abstract Int32 Height { get; set; }
        [DataMember]
        public abstract Int64 TreeId { get; set; }
        [DataMember]
        public abstract String FilePath { get; set; }
        [DataMember]
        public abstract String OrigFileName { get; set; }
        [DataMember]
        public abstract String FileName { get; set; }
        [DataMember]
        public abstract bool IsMembersOnly { get; set; }
        [DataMember]
        public abstract String DisplayName { get; set; }
        [DataMember]
        public abstract bool ThumbnailIsDifferent { get; set; }
        /// <summary>
        /// Has no DataMember, so it stays out of the data contract, and ScriptIgnore also keeps it
        /// out of JavaScriptSerializer output.
        /// </summary>
        [ScriptIgnore]
        public abstract Exception CustomException { get; set; }

        [DataMember]
        public abstract bool IsMembersAssignedOnly { get; set; }
        [DataMember]
        public abstract DateTime DateModified { get; set; }
    }
}
