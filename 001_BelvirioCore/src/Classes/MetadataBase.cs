/*
 * Provides base types for metadata fields whose value lives in a TextBox. SetupField writes the
 * field's ids, label and required flag into data-md-* attributes; LoadMetadataFromHiddenField
 * reads the type name back, creates the matching subclass by name and restores those values
 * through LoadFromField. The generic subclass turns the field's JSON text into a typed data
 * object, falling back to an empty instance when there is no text or it cannot be parsed.
 */
using _BelvirioData;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Metadata that is passed through
    /// </summary>
    public abstract class MetadataBase<TData> : MetadataBase where TData : new()
    {
        public TData GetData()
        {
            return (TData)GetDataAsObject();
        }

        public override object GetDataAsObject()
        {
            TData data;

            // Empty or null text skips deserialisation; invalid JSON is logged as a warning and
            // also ends in GetEmpty.
            if (!string.IsNullOrEmpty(SerializedData))
            {
                try
                {
                    data = JsonConvert.DeserializeObject<TData>(SerializedData);
                }
                catch (Exception ex)
                {
                    HelperInternal.LogWarning(ex, 800096881);
                    data = GetEmpty();
                }
            }
            else
            {
                data = GetEmpty();
            }
            return data;
        }

        protected virtual TData GetEmpty()
        {
            // For reference types default is null, so a new TData is built; for value types the
            // default value itself is returned.
            var data = default(TData);
            if (data == null) data = new TData();
            return data;
        }
    }

    public abstract class MetadataBase
    {
        public abstract string MetadataBaseName { get; }
        public abstract string RawDataType { get; }
        public abstract object GetDataAsObject();

        public abstract IBelvirioData RawData { get; }

        /// <summary>
        /// Validation for the type of metadata
        /// </summary>
        public abstract void Validate();

        public virtual string SerializedData
        {
            get
            {
                // Empty text reads as null, so GetDataAsObject treats a blank field as no data.
                if (DataField.Text == string.Empty) return null;
                return DataField.Text;
            }
            set
            {
                // Null or empty values are ignored, so this setter cannot clear the field;
                // data-md-orig-data holds the last value set here.
                if (string.IsNullOrEmpty(value)) return;
                DataField.Attributes["data-md-orig-data"] = value;
                DataField.Text = value;
            }
        }
        public virtual void SetupField(TextBox dataField)
        {
            dataField.CssClass = "meta-data-field";
            dataField.Attributes.Add("data-md-type", MetadataBaseName);
            dataField.Attributes.Add("data-md-revision-id", RevisionId.ToString());
            dataField.Attributes.Add("data-md-database-id", DataBaseId.ToString());
            dataField.Attributes.Add("data-md-template-id", TemplateId.ToString());
            dataField.Attributes.Add("data-md-required", IsRequired.ToString());
            dataField.Attributes.Add("data-md-label", LabelText);
            // SetupField or LoadFromField must run first, since SerializedData reads and writes
            // through DataField.
            this.DataField = dataField;
        }
        public virtual void LoadFromField(TextBox dataField)
        {
            // Each attribute must be present and parse or Parse throws; these are the attributes
            // SetupField writes, so the round trip restores the same ids, flag and label.
            RevisionId = long.Parse(dataField.Attributes["data-md-revision-id"]);
            DataBaseId = long.Parse(dataField.Attributes["data-md-database-id"]);
            TemplateId = long.Parse(dataField.Attributes["data-md-template-id"]);
            IsRequired = bool.Parse(dataField.Attributes["data-md-required"]);
            LabelText = dataField.Attributes["data-md-label"];
            DataField = dataField;
        }
        public virtual TextBox DataField { get; private set; }

        public virtual string LabelText { get; set; }

        public virtual bool IsRequired { get; set; }

        public virtual long DataBaseId { get; set; }

        public virtual long RevisionId { get; set; }

        public virtual long TemplateId { get; set; }

        public virtual bool IsValid { get; set; } = true;

        /// <summary>
        /// RawData.DataAsString is inserted as it stands inside a div whose class is the metadata
        /// name.
        /// </summary>
        public virtual string FrontendHtml { get => string.Format("<div class=\"{0}\">{1}</div>", MetadataBaseName, RawData.DataAsString); }

        /// <summary>
        /// Create a new instance of a type of meta det via the meta data name
        /// </summary>
        public static MetadataBase NewMetadataByName(string name)
        {
            try
            {
                // Names are matched lower-cased against Helper.BelvirioControls; an unknown name
                // returns null rather than throwing.
                if (!Helper.BelvirioControls.ContainsKey(name.ToLower())) return null;
                var type = Helper.BelvirioControls[name.ToLower()];
                var instance = (MetadataBase)Activator.CreateInstance(type);
                return instance;
            }
            catch (Exception e)
            {
                // Any failure, including a null name, is rethrown with the registered keys listed
                // in the message.
                if (Helper.BelvirioControls != null)
                    throw new Exception("Error creating " + name + " keys are " + string.Join(",", Helper.BelvirioControls.Keys.ToArray()), e);
                throw new Exception(e.ToString());
            }
        }

        /// <summary>
        /// Load the metadata from the controls property bag
        /// </summary>
        public static MetadataBase LoadMetadataFromHiddenField(TextBox dataField)
        {
            var metaDataBaseName = dataField.Attributes["data-md-type"];
            var md = NewMetadataByName(metaDataBaseName);
            // Null when the data-md-type name is not registered.
            if (md == null) return null;
            md.LoadFromField(dataField);
            return md;
        }

        public virtual string GetStaticData(dataDataContext dataConnection, long siteId)
        {
            // The base returns an empty string; subclasses override it to supply data.
            return string.Empty;
        }
    }

    public class EmptySettings
    {
    }

}
