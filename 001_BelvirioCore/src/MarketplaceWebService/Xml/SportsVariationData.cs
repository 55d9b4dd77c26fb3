namespace MarketplaceWebService.Xml {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SportsVariationData {
        
        private SportsVariationDataParentage parentageField;
        
        private bool parentageFieldSpecified;
        
        private SportsVariationDataVariationTheme variationThemeField;
        
        private bool variationThemeFieldSpecified;
        
        private string ageGenderCategoryField;
        
        private AmperageDimension amperageField;
        
        private LengthDimension bikeRimSizeField;
        
        private decimal bootSizeField;
        
        private bool bootSizeFieldSpecified;
        
        private string bounceField;
        
        private string calfSizeField;
        
        private decimal caliberField;
        
        private bool caliberFieldSpecified;
        
        private VolumeDimension capacityField;
        
        private string clubField;
        
        private string colorField;
        
        private string curvatureField;
        
        private string customerPackageTypeField;
        
        private string[] departmentField;
        
        private string designField;
        
        private LengthDimension diameterField;
        
        private LengthDimension divingHoodThicknessField;
        
        private string fencingPommelTypeField;
        
        private string flavorField;
        
        private string golfFlexField;
        
        private DegreeDimension golfLoftField;
        
        private string gripSizeField;
        
        private string gripTypeField;
        
        private string handField;
        
        private string headSizeField;
        
        private LengthDimension heightField;
        
        private string ironsField;
        
        private LengthDimension itemThicknessField;
        
        private LengthDimension lengthField;
        
        private string lensColorField;
        
        private string lieAngleField;
        
        private OptionalLineCapacityDimension lineCapacityField;
        
        private string lineWeightField;
        
        private string materialField;
        
        private string modelField;
        
        private string numberOfItemsField;
        
        private string occupancyField;
        
        private string quantityField;
        
        private string roundsField;
        
        private LengthDimension shaftLengthField;
        
        private string shaftMaterialField;
        
        private string shaftTypeField;
        
        private string shapeField;
        
        private string sizeField;
        
        private string styleField;
        
        private TemperatureRatingDimension temperatureRatingField;
        
        private string tensionLevelField;
        
        private VolumeDimension volumeField;
        
        private WattageDimension wattageField;
        
        private WeightDimension weightField;
        
        private WeightDimension weightSupportedField;
        
        private LengthDimension wheelSizeField;
        
        private LengthDimension widthField;

        private string woodField;

        /// <remarks/>
        public SportsVariationDataParentage Parentage {
            get {
                return this.parentageField;
            }
            set {
                this.parentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParentageSpecified {
            get {
                return this.parentageFieldSpecified;
            }
            set {
                this.parentageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SportsVariationDataVariationTheme VariationTheme {
            get {
                return this.variationThemeField;
            }
            set {
                this.variationThemeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VariationThemeSpecified {
            get {
                return this.variationThemeFieldSpecified;
            }
            set {
                this.variationThemeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string AgeGenderCategory {
            get {
                return this.ageGenderCategoryField;
            }
            set {
                this.ageGenderCategoryField = value;
            }
        }
        
        /// <remarks/>
        public AmperageDimension Amperage {
            get {
                return this.amperageField;
            }
            set {
                this.amperageField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension BikeRimSize {
            get {
                return this.bikeRimSizeField;
            }
            set {
                this.bikeRimSizeField = value;
            }
        }
        
        /// <remarks/>
        public decimal BootSize {
            get {
                return this.bootSizeField;
            }
            set {
                this.bootSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BootSizeSpecified {
            get {
                return this.bootSizeFieldSpecified;
            }
            set {
                this.bootSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Bounce {
            get {
                return this.bounceField;
            }
            set {
                this.bounceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CalfSize {
            get {
                return this.calfSizeField;
            }
            set {
                this.calfSizeField = value;
            }
        }
        
        /// <remarks/>
        public decimal Caliber {
            get {
                return this.caliberField;
            }
            set {
                this.caliberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CaliberSpecified {
            get {
                return this.caliberFieldSpecified;
            }
            set {
                this.caliberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public VolumeDimension Capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Club {
            get {
                return this.clubField;
            }
            set {
                this.clubField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Curvature {
            get {
                return this.curvatureField;
            }
            set {
                this.curvatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CustomerPackageType {
            get {
                return this.customerPackageTypeField;
            }
            set {
                this.customerPackageTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Department", DataType="normalizedString")]
        public string[] Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Design {
            get {
                return this.designField;
            }
            set {
                this.designField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension Diameter {
            get {
                return this.diameterField;
            }
            set {
                this.diameterField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension DivingHoodThickness {
            get {
                return this.divingHoodThicknessField;
            }
            set {
                this.divingHoodThicknessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string FencingPommelType {
            get {
                return this.fencingPommelTypeField;
            }
            set {
                this.fencingPommelTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Flavor {
            get {
                return this.flavorField;
            }
            set {
                this.flavorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GolfFlex {
            get {
                return this.golfFlexField;
            }
            set {
                this.golfFlexField = value;
            }
        }
        
        /// <remarks/>
        public DegreeDimension GolfLoft {
            get {
                return this.golfLoftField;
            }
            set {
                this.golfLoftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GripSize {
            get {
                return this.gripSizeField;
            }
            set {
                this.gripSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string GripType {
            get {
                return this.gripTypeField;
            }
            set {
                this.gripTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Hand {
            get {
                return this.handField;
            }
            set {
                this.handField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string HeadSize {
            get {
                return this.headSizeField;
            }
            set {
                this.headSizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Irons {
            get {
                return this.ironsField;
            }
            set {
                this.ironsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ItemThickness {
            get {
                return this.itemThicknessField;
            }
            set {
                this.itemThicknessField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LensColor {
            get {
                return this.lensColorField;
            }
            set {
                this.lensColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LieAngle {
            get {
                return this.lieAngleField;
            }
            set {
                this.lieAngleField = value;
            }
        }
        
        /// <remarks/>
        public OptionalLineCapacityDimension LineCapacity {
            get {
                return this.lineCapacityField;
            }
            set {
                this.lineCapacityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LineWeight {
            get {
                return this.lineWeightField;
            }
            set {
                this.lineWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Occupancy {
            get {
                return this.occupancyField;
            }
            set {
                this.occupancyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Rounds {
            get {
                return this.roundsField;
            }
            set {
                this.roundsField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension ShaftLength {
            get {
                return this.shaftLengthField;
            }
            set {
                this.shaftLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShaftMaterial {
            get {
                return this.shaftMaterialField;
            }
            set {
                this.shaftMaterialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ShaftType {
            get {
                return this.shaftTypeField;
            }
            set {
                this.shaftTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Shape {
            get {
                return this.shapeField;
            }
            set {
                this.shapeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        /// <remarks/>
        public TemperatureRatingDimension TemperatureRating {
            get {
                return this.temperatureRatingField;
            }
            set {
                this.temperatureRatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string TensionLevel {
            get {
                return this.tensionLevelField;
            }
            set {
                this.tensionLevelField = value;
            }
        }
        
        /// <remarks/>
        public VolumeDimension Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        /// <remarks/>
        public WattageDimension Wattage {
            get {
                return this.wattageField;
            }
            set {
                this.wattageField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        public WeightDimension WeightSupported {
            get {
                return this.weightSupportedField;
            }
            set {
                this.weightSupportedField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension WheelSize {
            get {
                return this.wheelSizeField;
            }
            set {
                this.wheelSizeField = value;
            }
        }
        
        /// <remarks/>
        public LengthDimension Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Wood {
            get {
                return this.woodField;
            }
            set {
                this.woodField = value;
            }
        }
    }
}
