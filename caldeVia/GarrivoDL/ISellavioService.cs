namespace GarrivoDL {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserInfo", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class UserInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FucntieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LevelField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountCode {
            get {
                return this.AccountCodeField;
            }
            set {
                this.AccountCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                this.EmailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Firstname {
            get {
                return this.FirstnameField;
            }
            set {
                this.FirstnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fucntie {
            get {
                return this.FucntieField;
            }
            set {
                this.FucntieField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lastname {
            get {
                return this.LastnameField;
            }
            set {
                this.LastnameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Level {
            get {
                return this.LevelField;
            }
            set {
                this.LevelField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppLinkInfo", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class AppLinkInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProductEanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SaveStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductCode {
            get {
                return this.ProductCodeField;
            }
            set {
                this.ProductCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductDescription {
            get {
                return this.ProductDescriptionField;
            }
            set {
                this.ProductDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductEan {
            get {
                return this.ProductEanField;
            }
            set {
                this.ProductEanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaveStatus {
            get {
                return this.SaveStatusField;
            }
            set {
                this.SaveStatusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpdrachtInfo", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class OpdrachtInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValue1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValue2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValue3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValue4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FilterValue4IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpdrachtCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime OpdrachtDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtGebruikerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpdrachtGereserveerdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OpdrachtGereserveerd_BoolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtKlantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpdrachtKlantNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpdrachtNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpdrachtStatusNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtStatusTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpdrachtStatusTypeNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Value1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Value2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Value3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Value4Field;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                this.CategoryIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryName {
            get {
                return this.CategoryNameField;
            }
            set {
                this.CategoryNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue1 {
            get {
                return this.FilterValue1Field;
            }
            set {
                this.FilterValue1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue2 {
            get {
                return this.FilterValue2Field;
            }
            set {
                this.FilterValue2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue3 {
            get {
                return this.FilterValue3Field;
            }
            set {
                this.FilterValue3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue4 {
            get {
                return this.FilterValue4Field;
            }
            set {
                this.FilterValue4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilterValue4Id {
            get {
                return this.FilterValue4IdField;
            }
            set {
                this.FilterValue4IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpdrachtCode {
            get {
                return this.OpdrachtCodeField;
            }
            set {
                this.OpdrachtCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OpdrachtDate {
            get {
                return this.OpdrachtDateField;
            }
            set {
                this.OpdrachtDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtGebruiker {
            get {
                return this.OpdrachtGebruikerField;
            }
            set {
                this.OpdrachtGebruikerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpdrachtGereserveerd {
            get {
                return this.OpdrachtGereserveerdField;
            }
            set {
                this.OpdrachtGereserveerdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OpdrachtGereserveerd_Bool {
            get {
                return this.OpdrachtGereserveerd_BoolField;
            }
            set {
                this.OpdrachtGereserveerd_BoolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtKlant {
            get {
                return this.OpdrachtKlantField;
            }
            set {
                this.OpdrachtKlantField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpdrachtKlantNaam {
            get {
                return this.OpdrachtKlantNaamField;
            }
            set {
                this.OpdrachtKlantNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpdrachtNaam {
            get {
                return this.OpdrachtNaamField;
            }
            set {
                this.OpdrachtNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtStatus {
            get {
                return this.OpdrachtStatusField;
            }
            set {
                this.OpdrachtStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpdrachtStatusNaam {
            get {
                return this.OpdrachtStatusNaamField;
            }
            set {
                this.OpdrachtStatusNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtStatusType {
            get {
                return this.OpdrachtStatusTypeField;
            }
            set {
                this.OpdrachtStatusTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpdrachtStatusTypeNaam {
            get {
                return this.OpdrachtStatusTypeNaamField;
            }
            set {
                this.OpdrachtStatusTypeNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value1 {
            get {
                return this.Value1Field;
            }
            set {
                this.Value1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value2 {
            get {
                return this.Value2Field;
            }
            set {
                this.Value2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value3 {
            get {
                return this.Value3Field;
            }
            set {
                this.Value3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value4 {
            get {
                return this.Value4Field;
            }
            set {
                this.Value4Field = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OpdrachtExtra", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class OpdrachtExtra : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocatieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VollegigEanField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                this.CategoryIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue {
            get {
                return this.FilterValueField;
            }
            set {
                this.FilterValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Locatie {
            get {
                return this.LocatieField;
            }
            set {
                this.LocatieField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam {
            get {
                return this.NaamField;
            }
            set {
                this.NaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtId {
            get {
                return this.OpdrachtIdField;
            }
            set {
                this.OpdrachtIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VollegigEan {
            get {
                return this.VollegigEanField;
            }
            set {
                this.VollegigEanField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoorvoerInfo", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class DoorvoerInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AankomstDatumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BegindatumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BrutoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DatumCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DoorvoerId DoorvoerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoorvoerImageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoorvoerNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoorvoerTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoorvoerTypeNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EindDatumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EindtDatumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterOmschrijvingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GerealiseerdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GerealiseerdIntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int? HoogteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HoogteEenheidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int? LengteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LengteEenheidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocatieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OmschrijvingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpslagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QualityCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RistaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SkidDepthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Is_MipimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int? KleurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int? BreedteField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AankomstDatum {
            get {
                return this.AankomstDatumField;
            }
            set {
                this.AankomstDatumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Begindatum {
            get {
                return this.BegindatumField;
            }
            set {
                this.BegindatumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bruto {
            get {
                return this.BrutoField;
            }
            set {
                this.BrutoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DatumCode {
            get {
                return this.DatumCodeField;
            }
            set {
                this.DatumCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DoorvoerId DoorvoerId {
            get {
                return this.DoorvoerIdField;
            }
            set {
                this.DoorvoerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoorvoerImage {
            get {
                return this.DoorvoerImageField;
            }
            set {
                this.DoorvoerImageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoorvoerNaam {
            get {
                return this.DoorvoerNaamField;
            }
            set {
                this.DoorvoerNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DoorvoerTypeId {
            get {
                return this.DoorvoerTypeIdField;
            }
            set {
                this.DoorvoerTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoorvoerTypeNaam {
            get {
                return this.DoorvoerTypeNaamField;
            }
            set {
                this.DoorvoerTypeNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EindDatum {
            get {
                return this.EindDatumField;
            }
            set {
                this.EindDatumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EindtDatum {
            get {
                return this.EindtDatumField;
            }
            set {
                this.EindtDatumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterOmschrijving {
            get {
                return this.FilterOmschrijvingField;
            }
            set {
                this.FilterOmschrijvingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue {
            get {
                return this.FilterValueField;
            }
            set {
                this.FilterValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Gerealiseerd {
            get {
                return this.GerealiseerdField;
            }
            set {
                this.GerealiseerdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GerealiseerdInt {
            get {
                return this.GerealiseerdIntField;
            }
            set {
                this.GerealiseerdIntField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Hoogte {
            get {
                return this.HoogteField;
            }
            set {
                this.HoogteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HoogteEenheid {
            get {
                return this.HoogteEenheidField;
            }
            set {
                this.HoogteEenheidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Lengte {
            get {
                return this.LengteField;
            }
            set {
                this.LengteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LengteEenheid {
            get {
                return this.LengteEenheidField;
            }
            set {
                this.LengteEenheidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Locatie {
            get {
                return this.LocatieField;
            }
            set {
                this.LocatieField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Netto {
            get {
                return this.NettoField;
            }
            set {
                this.NettoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving {
            get {
                return this.OmschrijvingField;
            }
            set {
                this.OmschrijvingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtId {
            get {
                return this.OpdrachtIdField;
            }
            set {
                this.OpdrachtIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Opslag {
            get {
                return this.OpslagField;
            }
            set {
                this.OpslagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Price {
            get {
                return this.PriceField;
            }
            set {
                this.PriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QualityCode {
            get {
                return this.QualityCodeField;
            }
            set {
                this.QualityCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Rista {
            get {
                return this.RistaField;
            }
            set {
                this.RistaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SkidDepth {
            get {
                return this.SkidDepthField;
            }
            set {
                this.SkidDepthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ean {
            get {
                return this.EanField;
            }
            set {
                this.EanField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Is_Mipim
        {
            get
            {
                return this.Is_MipimField;
            }
            set
            {
                this.Is_MipimField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Kleur
        {
            get
            {
                return this.KleurField;
            }
            set
            {
                this.KleurField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Breedte
        {
            get
            {
                return this.BreedteField;
            }
            set
            {
                this.BreedteField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoorvoerId", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class DoorvoerId : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoorvoerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] LocalIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DoorvoerId1 {
            get {
                return this.DoorvoerIdField;
            }
            set {
                this.DoorvoerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] LocalId {
            get {
                return this.LocalIdField;
            }
            set {
                this.LocalIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Doorvoer", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class Doorvoer : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BegindatumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DoorvoerId DoorvoerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoorvoerImageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoorvoerNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoorvoerTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoorvoerTypeNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EindDatumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EindtDatumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GerealiseerdIntField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OmschrijvingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EanField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Begindatum {
            get {
                return this.BegindatumField;
            }
            set {
                this.BegindatumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DoorvoerId DoorvoerId {
            get {
                return this.DoorvoerIdField;
            }
            set {
                this.DoorvoerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoorvoerImage {
            get {
                return this.DoorvoerImageField;
            }
            set {
                this.DoorvoerImageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoorvoerNaam {
            get {
                return this.DoorvoerNaamField;
            }
            set {
                this.DoorvoerNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DoorvoerTypeId {
            get {
                return this.DoorvoerTypeIdField;
            }
            set {
                this.DoorvoerTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoorvoerTypeNaam {
            get {
                return this.DoorvoerTypeNaamField;
            }
            set {
                this.DoorvoerTypeNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EindDatum {
            get {
                return this.EindDatumField;
            }
            set {
                this.EindDatumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EindtDatum {
            get {
                return this.EindtDatumField;
            }
            set {
                this.EindtDatumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GerealiseerdInt {
            get {
                return this.GerealiseerdIntField;
            }
            set {
                this.GerealiseerdIntField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Omschrijving {
            get {
                return this.OmschrijvingField;
            }
            set {
                this.OmschrijvingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtId {
            get {
                return this.OpdrachtIdField;
            }
            set {
                this.OpdrachtIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StateId {
            get {
                return this.StateIdField;
            }
            set {
                this.StateIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateValue {
            get {
                return this.StateValueField;
            }
            set {
                this.StateValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ean {
            get {
                return this.EanField;
            }
            set {
                this.EanField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoorvoerType", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class DoorvoerType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoorvoerTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExportableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FilterIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GerealiseerdBoolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GerealiseerdTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ImageRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InputAvailableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DoorvoerTypeId {
            get {
                return this.DoorvoerTypeIdField;
            }
            set {
                this.DoorvoerTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Exportable {
            get {
                return this.ExportableField;
            }
            set {
                this.ExportableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterDescription {
            get {
                return this.FilterDescriptionField;
            }
            set {
                this.FilterDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilterId {
            get {
                return this.FilterIdField;
            }
            set {
                this.FilterIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GerealiseerdBool {
            get {
                return this.GerealiseerdBoolField;
            }
            set {
                this.GerealiseerdBoolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GerealiseerdText {
            get {
                return this.GerealiseerdTextField;
            }
            set {
                this.GerealiseerdTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ImageRequired {
            get {
                return this.ImageRequiredField;
            }
            set {
                this.ImageRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool InputAvailable {
            get {
                return this.InputAvailableField;
            }
            set {
                this.InputAvailableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Price {
            get {
                return this.PriceField;
            }
            set {
                this.PriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoorvoerV3", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class DoorvoerV3 : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DoorvoerId DoorvoerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoorvoerNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoorvoerTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DoorvoerTypeNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DoorvoerId DoorvoerId {
            get {
                return this.DoorvoerIdField;
            }
            set {
                this.DoorvoerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoorvoerNaam {
            get {
                return this.DoorvoerNaamField;
            }
            set {
                this.DoorvoerNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DoorvoerTypeId {
            get {
                return this.DoorvoerTypeIdField;
            }
            set {
                this.DoorvoerTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DoorvoerTypeNaam {
            get {
                return this.DoorvoerTypeNaamField;
            }
            set {
                this.DoorvoerTypeNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StateId {
            get {
                return this.StateIdField;
            }
            set {
                this.StateIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtId {
            get {
                return this.OpdrachtIdField;
            }
            set {
                this.OpdrachtIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoorvoerTypeV3", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class DoorvoerTypeV3 : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DoorvoerTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExportableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FilterIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GerealiseerdBoolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GerealiseerdTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ImageRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InputAvailableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueFieldNaamField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Actief {
            get {
                return this.ActiefField;
            }
            set {
                this.ActiefField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                this.CategoryIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DoorvoerTypeId {
            get {
                return this.DoorvoerTypeIdField;
            }
            set {
                this.DoorvoerTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Exportable {
            get {
                return this.ExportableField;
            }
            set {
                this.ExportableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterDescription {
            get {
                return this.FilterDescriptionField;
            }
            set {
                this.FilterDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilterId {
            get {
                return this.FilterIdField;
            }
            set {
                this.FilterIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GerealiseerdBool {
            get {
                return this.GerealiseerdBoolField;
            }
            set {
                this.GerealiseerdBoolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GerealiseerdText {
            get {
                return this.GerealiseerdTextField;
            }
            set {
                this.GerealiseerdTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ImageRequired {
            get {
                return this.ImageRequiredField;
            }
            set {
                this.ImageRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool InputAvailable {
            get {
                return this.InputAvailableField;
            }
            set {
                this.InputAvailableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Price {
            get {
                return this.PriceField;
            }
            set {
                this.PriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ValueFieldNaam {
            get {
                return this.ValueFieldNaamField;
            }
            set {
                this.ValueFieldNaamField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductImage", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class ProductImage : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImageField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Image {
            get {
                return this.ImageField;
            }
            set {
                this.ImageField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContentV2", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class ContentV2 : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValue1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValue2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValue3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FilterValue4IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocatieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtGebruikerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtKlantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpdrachtNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtStatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                this.CategoryIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue1 {
            get {
                return this.FilterValue1Field;
            }
            set {
                this.FilterValue1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue2 {
            get {
                return this.FilterValue2Field;
            }
            set {
                this.FilterValue2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue3 {
            get {
                return this.FilterValue3Field;
            }
            set {
                this.FilterValue3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilterValue4Id {
            get {
                return this.FilterValue4IdField;
            }
            set {
                this.FilterValue4IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Locatie {
            get {
                return this.LocatieField;
            }
            set {
                this.LocatieField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam {
            get {
                return this.NaamField;
            }
            set {
                this.NaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtGebruiker {
            get {
                return this.OpdrachtGebruikerField;
            }
            set {
                this.OpdrachtGebruikerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtKlant {
            get {
                return this.OpdrachtKlantField;
            }
            set {
                this.OpdrachtKlantField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpdrachtNaam {
            get {
                return this.OpdrachtNaamField;
            }
            set {
                this.OpdrachtNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtStatus {
            get {
                return this.OpdrachtStatusField;
            }
            set {
                this.OpdrachtStatusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContentV2Merken", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class ContentV2Merken : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CategoryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValue1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValue2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilterValue3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FilterValue4IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocatieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtGebruikerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtKlantField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OpdrachtNaamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OpdrachtStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VollegigEanField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId {
            get {
                return this.CategoryIdField;
            }
            set {
                this.CategoryIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue1 {
            get {
                return this.FilterValue1Field;
            }
            set {
                this.FilterValue1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue2 {
            get {
                return this.FilterValue2Field;
            }
            set {
                this.FilterValue2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterValue3 {
            get {
                return this.FilterValue3Field;
            }
            set {
                this.FilterValue3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FilterValue4Id {
            get {
                return this.FilterValue4IdField;
            }
            set {
                this.FilterValue4IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Locatie {
            get {
                return this.LocatieField;
            }
            set {
                this.LocatieField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Naam {
            get {
                return this.NaamField;
            }
            set {
                this.NaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtGebruiker {
            get {
                return this.OpdrachtGebruikerField;
            }
            set {
                this.OpdrachtGebruikerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtKlant {
            get {
                return this.OpdrachtKlantField;
            }
            set {
                this.OpdrachtKlantField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpdrachtNaam {
            get {
                return this.OpdrachtNaamField;
            }
            set {
                this.OpdrachtNaamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpdrachtStatus {
            get {
                return this.OpdrachtStatusField;
            }
            set {
                this.OpdrachtStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VollegigEan {
            get {
                return this.VollegigEanField;
            }
            set {
                this.VollegigEanField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SyncResult", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    [System.SerializableAttribute()]
    public partial class SyncResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] LocalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ResultIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] LocalId {
            get {
                return this.LocalIdField;
            }
            set {
                this.LocalIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ResultId {
            get {
                return this.ResultIdField;
            }
            set {
                this.ResultIdField = value;
            }
        }
    }
}


namespace GarrivoDL {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LocalRepoType", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
    public enum LocalRepoType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scanner = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Zending = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Leeftijd = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hardheid = 3,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GarrivoDL.ISellavioService")]
    public interface ISellavioService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/LogIn", ReplyAction="http://tempuri.org/ISellavioService/LogInResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/LogInValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginLogIn(string accountName, string password, string appId, System.AsyncCallback callback, object asyncState);
        
        UserInfo EndLogIn(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetUserInfo", ReplyAction="http://tempuri.org/ISellavioService/GetUserInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/GetUserInfoValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginGetUserInfo(string token, System.AsyncCallback callback, object asyncState);
        
        UserInfo EndGetUserInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/LogOut", ReplyAction="http://tempuri.org/ISellavioService/LogOutResponse")]
        System.IAsyncResult BeginLogOut(string token, System.AsyncCallback callback, object asyncState);
        
        bool EndLogOut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetApplinkInfo", ReplyAction="http://tempuri.org/ISellavioService/GetApplinkInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/GetApplinkInfoValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginGetApplinkInfo(string id, string appId, System.AsyncCallback callback, object asyncState);
        
        AppLinkInfo EndGetApplinkInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetOpdrachtInfo", ReplyAction="http://tempuri.org/ISellavioService/GetOpdrachtInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/GetOpdrachtInfoValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginGetOpdrachtInfo(string[] token, System.AsyncCallback callback, object asyncState);
        
        OpdrachtInfo[] EndGetOpdrachtInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/CheckOutOpdracht", ReplyAction="http://tempuri.org/ISellavioService/CheckOutOpdrachtResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/CheckOutOpdrachtValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginCheckOutOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState);
        
        OpdrachtExtra EndCheckOutOpdracht(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/CheckInOpdracht", ReplyAction="http://tempuri.org/ISellavioService/CheckInOpdrachtResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/CheckInOpdrachtValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginCheckInOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckInOpdracht(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/CheckInOnlyOpdracht", ReplyAction="http://tempuri.org/ISellavioService/CheckInOnlyOpdrachtResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/CheckInOnlyOpdrachtValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginCheckInOnlyOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckInOnlyOpdracht(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/VerwijderToewijzingOpdracht", ReplyAction="http://tempuri.org/ISellavioService/VerwijderToewijzingOpdrachtResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/VerwijderToewijzingOpdrachtValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginVerwijderToewijzingOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState);
        
        bool EndVerwijderToewijzingOpdracht(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/DownloadDoorvoer", ReplyAction="http://tempuri.org/ISellavioService/DownloadDoorvoerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/DownloadDoorvoerValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginDownloadDoorvoer(int opdrId, string token, System.AsyncCallback callback, object asyncState);
        
        DoorvoerInfo[] EndDownloadDoorvoer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/DoorvoerIdsPerOpdracht", ReplyAction="http://tempuri.org/ISellavioService/DoorvoerIdsPerOpdrachtResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/DoorvoerIdsPerOpdrachtValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginDoorvoerIdsPerOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState);
        
        int[] EndDoorvoerIdsPerOpdracht(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetDoorvoerInfo", ReplyAction="http://tempuri.org/ISellavioService/GetDoorvoerInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/GetDoorvoerInfoValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginGetDoorvoerInfo(int doorvoerId, string token, System.AsyncCallback callback, object asyncState);
        
        DoorvoerInfo EndGetDoorvoerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/SaveOpdrachtDoorvoer", ReplyAction="http://tempuri.org/ISellavioService/SaveOpdrachtDoorvoerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/SaveOpdrachtDoorvoerValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginSaveOpdrachtDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState);
        
        int EndSaveOpdrachtDoorvoer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/DeleteOpdrachtDoorvoer", ReplyAction="http://tempuri.org/ISellavioService/DeleteOpdrachtDoorvoerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/DeleteOpdrachtDoorvoerValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginDeleteOpdrachtDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState);
        
        bool EndDeleteOpdrachtDoorvoer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetDoorvoerLijst", ReplyAction="http://tempuri.org/ISellavioService/GetDoorvoerLijstResponse")]
        System.IAsyncResult BeginGetDoorvoerLijst(System.AsyncCallback callback, object asyncState);
        
        Doorvoer[] EndGetDoorvoerLijst(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetDoorvoerTypeLijst", ReplyAction="http://tempuri.org/ISellavioService/GetDoorvoerTypeLijstResponse")]
        System.IAsyncResult BeginGetDoorvoerTypeLijst(System.AsyncCallback callback, object asyncState);
        
        DoorvoerType[] EndGetDoorvoerTypeLijst(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetDoorvoerV3Lijst", ReplyAction="http://tempuri.org/ISellavioService/GetDoorvoerV3LijstResponse")]
        System.IAsyncResult BeginGetDoorvoerV3Lijst(System.AsyncCallback callback, object asyncState);
        
        DoorvoerV3[] EndGetDoorvoerV3Lijst(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetDoorvoerTypeV3Lijst", ReplyAction="http://tempuri.org/ISellavioService/GetDoorvoerTypeV3LijstResponse")]
        System.IAsyncResult BeginGetDoorvoerTypeV3Lijst(System.AsyncCallback callback, object asyncState);
        
        DoorvoerTypeV3[] EndGetDoorvoerTypeV3Lijst(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/AddOpdracht", ReplyAction="http://tempuri.org/ISellavioService/AddOpdrachtResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/AddOpdrachtValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginAddOpdracht(OpdrachtInfo opdrachtinfo, string token, System.AsyncCallback callback, object asyncState);
        
        int EndAddOpdracht(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetProductImage", ReplyAction="http://tempuri.org/ISellavioService/GetProductImageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/GetProductImageValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginGetProductImage(string code, System.AsyncCallback callback, object asyncState);
        
        ProductImage EndGetProductImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetContentV2", ReplyAction="http://tempuri.org/ISellavioService/GetContentV2Response")]
        System.IAsyncResult BeginGetContentV2(System.AsyncCallback callback, object asyncState);
        
        ContentV2[] EndGetContentV2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/GetContentV2Merken", ReplyAction="http://tempuri.org/ISellavioService/GetContentV2MerkenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/GetContentV2MerkenValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginGetContentV2Merken(string[] tokens, System.AsyncCallback callback, object asyncState);
        
        ContentV2Merken[] EndGetContentV2Merken(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/SaveContentV2Merken", ReplyAction="http://tempuri.org/ISellavioService/SaveContentV2MerkenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/SaveContentV2MerkenValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginSaveContentV2Merken(string[] tokens, ContentV2Merken[] merken, System.AsyncCallback callback, object asyncState);
        
        ContentV2Merken[] EndSaveContentV2Merken(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/SyncDoorvoer", ReplyAction="http://tempuri.org/ISellavioService/SyncDoorvoerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/SyncDoorvoerValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginSyncDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState);
        
        SyncResult EndSyncDoorvoer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ISellavioService/DeleteDoorvoer", ReplyAction="http://tempuri.org/ISellavioService/DeleteDoorvoerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WCFServices.ValidationFault), Action="http://tempuri.org/ISellavioService/DeleteDoorvoerValidationFaultFault", Name="ValidationFault", Namespace="http://schemas.datacontract.org/2004/07/WCFServices")]
        System.IAsyncResult BeginDeleteDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState);
        
        SyncResult EndDeleteDoorvoer(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISellavioServiceChannel : ISellavioService, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LogInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LogInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UserInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserInfo)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UserInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserInfo)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LogOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LogOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetApplinkInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetApplinkInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AppLinkInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AppLinkInfo)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetOpdrachtInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetOpdrachtInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OpdrachtInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OpdrachtInfo[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CheckOutOpdrachtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckOutOpdrachtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public OpdrachtExtra Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OpdrachtExtra)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CheckInOpdrachtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckInOpdrachtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class CheckInOnlyOpdrachtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckInOnlyOpdrachtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VerwijderToewijzingOpdrachtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal VerwijderToewijzingOpdrachtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DownloadDoorvoerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DownloadDoorvoerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DoorvoerInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DoorvoerInfo[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DoorvoerIdsPerOpdrachtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DoorvoerIdsPerOpdrachtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDoorvoerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDoorvoerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DoorvoerInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DoorvoerInfo)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveOpdrachtDoorvoerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveOpdrachtDoorvoerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteOpdrachtDoorvoerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteOpdrachtDoorvoerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDoorvoerLijstCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDoorvoerLijstCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Doorvoer[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Doorvoer[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDoorvoerTypeLijstCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDoorvoerTypeLijstCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DoorvoerType[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DoorvoerType[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDoorvoerV3LijstCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDoorvoerV3LijstCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DoorvoerV3[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DoorvoerV3[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDoorvoerTypeV3LijstCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDoorvoerTypeV3LijstCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DoorvoerTypeV3[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DoorvoerTypeV3[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AddOpdrachtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddOpdrachtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetProductImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetProductImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ProductImage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductImage)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetContentV2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetContentV2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ContentV2[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ContentV2[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetContentV2MerkenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetContentV2MerkenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ContentV2Merken[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ContentV2Merken[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveContentV2MerkenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveContentV2MerkenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public ContentV2Merken[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ContentV2Merken[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SyncDoorvoerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SyncDoorvoerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SyncResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SyncResult)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteDoorvoerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteDoorvoerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SyncResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SyncResult)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SellavioServiceClient : System.ServiceModel.ClientBase<ISellavioService>, ISellavioService {
        
        private BeginOperationDelegate onBeginLogInDelegate;
        
        private EndOperationDelegate onEndLogInDelegate;
        
        private System.Threading.SendOrPostCallback onLogInCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUserInfoDelegate;
        
        private EndOperationDelegate onEndGetUserInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginLogOutDelegate;
        
        private EndOperationDelegate onEndLogOutDelegate;
        
        private System.Threading.SendOrPostCallback onLogOutCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetApplinkInfoDelegate;
        
        private EndOperationDelegate onEndGetApplinkInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetApplinkInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetOpdrachtInfoDelegate;
        
        private EndOperationDelegate onEndGetOpdrachtInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetOpdrachtInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckOutOpdrachtDelegate;
        
        private EndOperationDelegate onEndCheckOutOpdrachtDelegate;
        
        private System.Threading.SendOrPostCallback onCheckOutOpdrachtCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckInOpdrachtDelegate;
        
        private EndOperationDelegate onEndCheckInOpdrachtDelegate;
        
        private System.Threading.SendOrPostCallback onCheckInOpdrachtCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckInOnlyOpdrachtDelegate;
        
        private EndOperationDelegate onEndCheckInOnlyOpdrachtDelegate;
        
        private System.Threading.SendOrPostCallback onCheckInOnlyOpdrachtCompletedDelegate;
        
        private BeginOperationDelegate onBeginVerwijderToewijzingOpdrachtDelegate;
        
        private EndOperationDelegate onEndVerwijderToewijzingOpdrachtDelegate;
        
        private System.Threading.SendOrPostCallback onVerwijderToewijzingOpdrachtCompletedDelegate;
        
        private BeginOperationDelegate onBeginDownloadDoorvoerDelegate;
        
        private EndOperationDelegate onEndDownloadDoorvoerDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadDoorvoerCompletedDelegate;
        
        private BeginOperationDelegate onBeginDoorvoerIdsPerOpdrachtDelegate;
        
        private EndOperationDelegate onEndDoorvoerIdsPerOpdrachtDelegate;
        
        private System.Threading.SendOrPostCallback onDoorvoerIdsPerOpdrachtCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDoorvoerInfoDelegate;
        
        private EndOperationDelegate onEndGetDoorvoerInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetDoorvoerInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveOpdrachtDoorvoerDelegate;
        
        private EndOperationDelegate onEndSaveOpdrachtDoorvoerDelegate;
        
        private System.Threading.SendOrPostCallback onSaveOpdrachtDoorvoerCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteOpdrachtDoorvoerDelegate;
        
        private EndOperationDelegate onEndDeleteOpdrachtDoorvoerDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteOpdrachtDoorvoerCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDoorvoerLijstDelegate;
        
        private EndOperationDelegate onEndGetDoorvoerLijstDelegate;
        
        private System.Threading.SendOrPostCallback onGetDoorvoerLijstCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDoorvoerTypeLijstDelegate;
        
        private EndOperationDelegate onEndGetDoorvoerTypeLijstDelegate;
        
        private System.Threading.SendOrPostCallback onGetDoorvoerTypeLijstCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDoorvoerV3LijstDelegate;
        
        private EndOperationDelegate onEndGetDoorvoerV3LijstDelegate;
        
        private System.Threading.SendOrPostCallback onGetDoorvoerV3LijstCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDoorvoerTypeV3LijstDelegate;
        
        private EndOperationDelegate onEndGetDoorvoerTypeV3LijstDelegate;
        
        private System.Threading.SendOrPostCallback onGetDoorvoerTypeV3LijstCompletedDelegate;
        
        private BeginOperationDelegate onBeginAddOpdrachtDelegate;
        
        private EndOperationDelegate onEndAddOpdrachtDelegate;
        
        private System.Threading.SendOrPostCallback onAddOpdrachtCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetProductImageDelegate;
        
        private EndOperationDelegate onEndGetProductImageDelegate;
        
        private System.Threading.SendOrPostCallback onGetProductImageCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetContentV2Delegate;
        
        private EndOperationDelegate onEndGetContentV2Delegate;
        
        private System.Threading.SendOrPostCallback onGetContentV2CompletedDelegate;
        
        private BeginOperationDelegate onBeginGetContentV2MerkenDelegate;
        
        private EndOperationDelegate onEndGetContentV2MerkenDelegate;
        
        private System.Threading.SendOrPostCallback onGetContentV2MerkenCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveContentV2MerkenDelegate;
        
        private EndOperationDelegate onEndSaveContentV2MerkenDelegate;
        
        private System.Threading.SendOrPostCallback onSaveContentV2MerkenCompletedDelegate;
        
        private BeginOperationDelegate onBeginSyncDoorvoerDelegate;
        
        private EndOperationDelegate onEndSyncDoorvoerDelegate;
        
        private System.Threading.SendOrPostCallback onSyncDoorvoerCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDoorvoerDelegate;
        
        private EndOperationDelegate onEndDeleteDoorvoerDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteDoorvoerCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public SellavioServiceClient() {
        }
        
        public SellavioServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SellavioServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SellavioServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SellavioServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCo" +
                            "okieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<LogInCompletedEventArgs> LogInCompleted;
        
        public event System.EventHandler<GetUserInfoCompletedEventArgs> GetUserInfoCompleted;
        
        public event System.EventHandler<LogOutCompletedEventArgs> LogOutCompleted;
        
        public event System.EventHandler<GetApplinkInfoCompletedEventArgs> GetApplinkInfoCompleted;
        
        public event System.EventHandler<GetOpdrachtInfoCompletedEventArgs> GetOpdrachtInfoCompleted;
        
        public event System.EventHandler<CheckOutOpdrachtCompletedEventArgs> CheckOutOpdrachtCompleted;
        
        public event System.EventHandler<CheckInOpdrachtCompletedEventArgs> CheckInOpdrachtCompleted;
        
        public event System.EventHandler<CheckInOnlyOpdrachtCompletedEventArgs> CheckInOnlyOpdrachtCompleted;
        
        public event System.EventHandler<VerwijderToewijzingOpdrachtCompletedEventArgs> VerwijderToewijzingOpdrachtCompleted;
        
        public event System.EventHandler<DownloadDoorvoerCompletedEventArgs> DownloadDoorvoerCompleted;
        
        public event System.EventHandler<DoorvoerIdsPerOpdrachtCompletedEventArgs> DoorvoerIdsPerOpdrachtCompleted;
        
        public event System.EventHandler<GetDoorvoerInfoCompletedEventArgs> GetDoorvoerInfoCompleted;
        
        public event System.EventHandler<SaveOpdrachtDoorvoerCompletedEventArgs> SaveOpdrachtDoorvoerCompleted;
        
        public event System.EventHandler<DeleteOpdrachtDoorvoerCompletedEventArgs> DeleteOpdrachtDoorvoerCompleted;
        
        public event System.EventHandler<GetDoorvoerLijstCompletedEventArgs> GetDoorvoerLijstCompleted;
        
        public event System.EventHandler<GetDoorvoerTypeLijstCompletedEventArgs> GetDoorvoerTypeLijstCompleted;
        
        public event System.EventHandler<GetDoorvoerV3LijstCompletedEventArgs> GetDoorvoerV3LijstCompleted;
        
        public event System.EventHandler<GetDoorvoerTypeV3LijstCompletedEventArgs> GetDoorvoerTypeV3LijstCompleted;
        
        public event System.EventHandler<AddOpdrachtCompletedEventArgs> AddOpdrachtCompleted;
        
        public event System.EventHandler<GetProductImageCompletedEventArgs> GetProductImageCompleted;
        
        public event System.EventHandler<GetContentV2CompletedEventArgs> GetContentV2Completed;
        
        public event System.EventHandler<GetContentV2MerkenCompletedEventArgs> GetContentV2MerkenCompleted;
        
        public event System.EventHandler<SaveContentV2MerkenCompletedEventArgs> SaveContentV2MerkenCompleted;
        
        public event System.EventHandler<SyncDoorvoerCompletedEventArgs> SyncDoorvoerCompleted;
        
        public event System.EventHandler<DeleteDoorvoerCompletedEventArgs> DeleteDoorvoerCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginLogIn(string accountName, string password, string appId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogIn(accountName, password, appId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserInfo ISellavioService.EndLogIn(System.IAsyncResult result) {
            return base.Channel.EndLogIn(result);
        }
        
        private System.IAsyncResult OnBeginLogIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string accountName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string appId = ((string)(inValues[2]));
            return ((ISellavioService)(this)).BeginLogIn(accountName, password, appId, callback, asyncState);
        }
        
        private object[] OnEndLogIn(System.IAsyncResult result) {
            UserInfo retVal = ((ISellavioService)(this)).EndLogIn(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLogInCompleted(object state) {
            if ((this.LogInCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogInCompleted(this, new LogInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogInAsync(string accountName, string password, string appId) {
            this.LogInAsync(accountName, password, appId, null);
        }
        
        public void LogInAsync(string accountName, string password, string appId, object userState) {
            if ((this.onBeginLogInDelegate == null)) {
                this.onBeginLogInDelegate = new BeginOperationDelegate(this.OnBeginLogIn);
            }
            if ((this.onEndLogInDelegate == null)) {
                this.onEndLogInDelegate = new EndOperationDelegate(this.OnEndLogIn);
            }
            if ((this.onLogInCompletedDelegate == null)) {
                this.onLogInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogInCompleted);
            }
            base.InvokeAsync(this.onBeginLogInDelegate, new object[] {
                        accountName,
                        password,
                        appId}, this.onEndLogInDelegate, this.onLogInCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetUserInfo(string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserInfo(token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UserInfo ISellavioService.EndGetUserInfo(System.IAsyncResult result) {
            return base.Channel.EndGetUserInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetUserInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            return ((ISellavioService)(this)).BeginGetUserInfo(token, callback, asyncState);
        }
        
        private object[] OnEndGetUserInfo(System.IAsyncResult result) {
            UserInfo retVal = ((ISellavioService)(this)).EndGetUserInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserInfoCompleted(object state) {
            if ((this.GetUserInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetUserInfoCompleted(this, new GetUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserInfoAsync(string token) {
            this.GetUserInfoAsync(token, null);
        }
        
        public void GetUserInfoAsync(string token, object userState) {
            if ((this.onBeginGetUserInfoDelegate == null)) {
                this.onBeginGetUserInfoDelegate = new BeginOperationDelegate(this.OnBeginGetUserInfo);
            }
            if ((this.onEndGetUserInfoDelegate == null)) {
                this.onEndGetUserInfoDelegate = new EndOperationDelegate(this.OnEndGetUserInfo);
            }
            if ((this.onGetUserInfoCompletedDelegate == null)) {
                this.onGetUserInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserInfoDelegate, new object[] {
                        token}, this.onEndGetUserInfoDelegate, this.onGetUserInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginLogOut(string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogOut(token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISellavioService.EndLogOut(System.IAsyncResult result) {
            return base.Channel.EndLogOut(result);
        }
        
        private System.IAsyncResult OnBeginLogOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            return ((ISellavioService)(this)).BeginLogOut(token, callback, asyncState);
        }
        
        private object[] OnEndLogOut(System.IAsyncResult result) {
            bool retVal = ((ISellavioService)(this)).EndLogOut(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLogOutCompleted(object state) {
            if ((this.LogOutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LogOutCompleted(this, new LogOutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LogOutAsync(string token) {
            this.LogOutAsync(token, null);
        }
        
        public void LogOutAsync(string token, object userState) {
            if ((this.onBeginLogOutDelegate == null)) {
                this.onBeginLogOutDelegate = new BeginOperationDelegate(this.OnBeginLogOut);
            }
            if ((this.onEndLogOutDelegate == null)) {
                this.onEndLogOutDelegate = new EndOperationDelegate(this.OnEndLogOut);
            }
            if ((this.onLogOutCompletedDelegate == null)) {
                this.onLogOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogOutCompleted);
            }
            base.InvokeAsync(this.onBeginLogOutDelegate, new object[] {
                        token}, this.onEndLogOutDelegate, this.onLogOutCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetApplinkInfo(string id, string appId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetApplinkInfo(id, appId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppLinkInfo ISellavioService.EndGetApplinkInfo(System.IAsyncResult result) {
            return base.Channel.EndGetApplinkInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetApplinkInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string id = ((string)(inValues[0]));
            string appId = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginGetApplinkInfo(id, appId, callback, asyncState);
        }
        
        private object[] OnEndGetApplinkInfo(System.IAsyncResult result) {
            AppLinkInfo retVal = ((ISellavioService)(this)).EndGetApplinkInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetApplinkInfoCompleted(object state) {
            if ((this.GetApplinkInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetApplinkInfoCompleted(this, new GetApplinkInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetApplinkInfoAsync(string id, string appId) {
            this.GetApplinkInfoAsync(id, appId, null);
        }
        
        public void GetApplinkInfoAsync(string id, string appId, object userState) {
            if ((this.onBeginGetApplinkInfoDelegate == null)) {
                this.onBeginGetApplinkInfoDelegate = new BeginOperationDelegate(this.OnBeginGetApplinkInfo);
            }
            if ((this.onEndGetApplinkInfoDelegate == null)) {
                this.onEndGetApplinkInfoDelegate = new EndOperationDelegate(this.OnEndGetApplinkInfo);
            }
            if ((this.onGetApplinkInfoCompletedDelegate == null)) {
                this.onGetApplinkInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetApplinkInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetApplinkInfoDelegate, new object[] {
                        id,
                        appId}, this.onEndGetApplinkInfoDelegate, this.onGetApplinkInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetOpdrachtInfo(string[] token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOpdrachtInfo(token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OpdrachtInfo[] ISellavioService.EndGetOpdrachtInfo(System.IAsyncResult result) {
            return base.Channel.EndGetOpdrachtInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetOpdrachtInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] token = ((string[])(inValues[0]));
            return ((ISellavioService)(this)).BeginGetOpdrachtInfo(token, callback, asyncState);
        }
        
        private object[] OnEndGetOpdrachtInfo(System.IAsyncResult result) {
            OpdrachtInfo[] retVal = ((ISellavioService)(this)).EndGetOpdrachtInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOpdrachtInfoCompleted(object state) {
            if ((this.GetOpdrachtInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetOpdrachtInfoCompleted(this, new GetOpdrachtInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOpdrachtInfoAsync(string[] token) {
            this.GetOpdrachtInfoAsync(token, null);
        }
        
        public void GetOpdrachtInfoAsync(string[] token, object userState) {
            if ((this.onBeginGetOpdrachtInfoDelegate == null)) {
                this.onBeginGetOpdrachtInfoDelegate = new BeginOperationDelegate(this.OnBeginGetOpdrachtInfo);
            }
            if ((this.onEndGetOpdrachtInfoDelegate == null)) {
                this.onEndGetOpdrachtInfoDelegate = new EndOperationDelegate(this.OnEndGetOpdrachtInfo);
            }
            if ((this.onGetOpdrachtInfoCompletedDelegate == null)) {
                this.onGetOpdrachtInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOpdrachtInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetOpdrachtInfoDelegate, new object[] {
                        token}, this.onEndGetOpdrachtInfoDelegate, this.onGetOpdrachtInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginCheckOutOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckOutOpdracht(opdrId, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OpdrachtExtra ISellavioService.EndCheckOutOpdracht(System.IAsyncResult result) {
            return base.Channel.EndCheckOutOpdracht(result);
        }
        
        private System.IAsyncResult OnBeginCheckOutOpdracht(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int opdrId = ((int)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginCheckOutOpdracht(opdrId, token, callback, asyncState);
        }
        
        private object[] OnEndCheckOutOpdracht(System.IAsyncResult result) {
            OpdrachtExtra retVal = ((ISellavioService)(this)).EndCheckOutOpdracht(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckOutOpdrachtCompleted(object state) {
            if ((this.CheckOutOpdrachtCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckOutOpdrachtCompleted(this, new CheckOutOpdrachtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckOutOpdrachtAsync(int opdrId, string token) {
            this.CheckOutOpdrachtAsync(opdrId, token, null);
        }
        
        public void CheckOutOpdrachtAsync(int opdrId, string token, object userState) {
            if ((this.onBeginCheckOutOpdrachtDelegate == null)) {
                this.onBeginCheckOutOpdrachtDelegate = new BeginOperationDelegate(this.OnBeginCheckOutOpdracht);
            }
            if ((this.onEndCheckOutOpdrachtDelegate == null)) {
                this.onEndCheckOutOpdrachtDelegate = new EndOperationDelegate(this.OnEndCheckOutOpdracht);
            }
            if ((this.onCheckOutOpdrachtCompletedDelegate == null)) {
                this.onCheckOutOpdrachtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckOutOpdrachtCompleted);
            }
            base.InvokeAsync(this.onBeginCheckOutOpdrachtDelegate, new object[] {
                        opdrId,
                        token}, this.onEndCheckOutOpdrachtDelegate, this.onCheckOutOpdrachtCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginCheckInOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckInOpdracht(opdrId, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISellavioService.EndCheckInOpdracht(System.IAsyncResult result) {
            return base.Channel.EndCheckInOpdracht(result);
        }
        
        private System.IAsyncResult OnBeginCheckInOpdracht(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int opdrId = ((int)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginCheckInOpdracht(opdrId, token, callback, asyncState);
        }
        
        private object[] OnEndCheckInOpdracht(System.IAsyncResult result) {
            bool retVal = ((ISellavioService)(this)).EndCheckInOpdracht(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckInOpdrachtCompleted(object state) {
            if ((this.CheckInOpdrachtCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckInOpdrachtCompleted(this, new CheckInOpdrachtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckInOpdrachtAsync(int opdrId, string token) {
            this.CheckInOpdrachtAsync(opdrId, token, null);
        }
        
        public void CheckInOpdrachtAsync(int opdrId, string token, object userState) {
            if ((this.onBeginCheckInOpdrachtDelegate == null)) {
                this.onBeginCheckInOpdrachtDelegate = new BeginOperationDelegate(this.OnBeginCheckInOpdracht);
            }
            if ((this.onEndCheckInOpdrachtDelegate == null)) {
                this.onEndCheckInOpdrachtDelegate = new EndOperationDelegate(this.OnEndCheckInOpdracht);
            }
            if ((this.onCheckInOpdrachtCompletedDelegate == null)) {
                this.onCheckInOpdrachtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckInOpdrachtCompleted);
            }
            base.InvokeAsync(this.onBeginCheckInOpdrachtDelegate, new object[] {
                        opdrId,
                        token}, this.onEndCheckInOpdrachtDelegate, this.onCheckInOpdrachtCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginCheckInOnlyOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckInOnlyOpdracht(opdrId, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISellavioService.EndCheckInOnlyOpdracht(System.IAsyncResult result) {
            return base.Channel.EndCheckInOnlyOpdracht(result);
        }
        
        private System.IAsyncResult OnBeginCheckInOnlyOpdracht(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int opdrId = ((int)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginCheckInOnlyOpdracht(opdrId, token, callback, asyncState);
        }
        
        private object[] OnEndCheckInOnlyOpdracht(System.IAsyncResult result) {
            bool retVal = ((ISellavioService)(this)).EndCheckInOnlyOpdracht(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckInOnlyOpdrachtCompleted(object state) {
            if ((this.CheckInOnlyOpdrachtCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckInOnlyOpdrachtCompleted(this, new CheckInOnlyOpdrachtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckInOnlyOpdrachtAsync(int opdrId, string token) {
            this.CheckInOnlyOpdrachtAsync(opdrId, token, null);
        }
        
        public void CheckInOnlyOpdrachtAsync(int opdrId, string token, object userState) {
            if ((this.onBeginCheckInOnlyOpdrachtDelegate == null)) {
                this.onBeginCheckInOnlyOpdrachtDelegate = new BeginOperationDelegate(this.OnBeginCheckInOnlyOpdracht);
            }
            if ((this.onEndCheckInOnlyOpdrachtDelegate == null)) {
                this.onEndCheckInOnlyOpdrachtDelegate = new EndOperationDelegate(this.OnEndCheckInOnlyOpdracht);
            }
            if ((this.onCheckInOnlyOpdrachtCompletedDelegate == null)) {
                this.onCheckInOnlyOpdrachtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckInOnlyOpdrachtCompleted);
            }
            base.InvokeAsync(this.onBeginCheckInOnlyOpdrachtDelegate, new object[] {
                        opdrId,
                        token}, this.onEndCheckInOnlyOpdrachtDelegate, this.onCheckInOnlyOpdrachtCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginVerwijderToewijzingOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerwijderToewijzingOpdracht(opdrId, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISellavioService.EndVerwijderToewijzingOpdracht(System.IAsyncResult result) {
            return base.Channel.EndVerwijderToewijzingOpdracht(result);
        }
        
        private System.IAsyncResult OnBeginVerwijderToewijzingOpdracht(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int opdrId = ((int)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginVerwijderToewijzingOpdracht(opdrId, token, callback, asyncState);
        }
        
        private object[] OnEndVerwijderToewijzingOpdracht(System.IAsyncResult result) {
            bool retVal = ((ISellavioService)(this)).EndVerwijderToewijzingOpdracht(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVerwijderToewijzingOpdrachtCompleted(object state) {
            if ((this.VerwijderToewijzingOpdrachtCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.VerwijderToewijzingOpdrachtCompleted(this, new VerwijderToewijzingOpdrachtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VerwijderToewijzingOpdrachtAsync(int opdrId, string token) {
            this.VerwijderToewijzingOpdrachtAsync(opdrId, token, null);
        }
        
        public void VerwijderToewijzingOpdrachtAsync(int opdrId, string token, object userState) {
            if ((this.onBeginVerwijderToewijzingOpdrachtDelegate == null)) {
                this.onBeginVerwijderToewijzingOpdrachtDelegate = new BeginOperationDelegate(this.OnBeginVerwijderToewijzingOpdracht);
            }
            if ((this.onEndVerwijderToewijzingOpdrachtDelegate == null)) {
                this.onEndVerwijderToewijzingOpdrachtDelegate = new EndOperationDelegate(this.OnEndVerwijderToewijzingOpdracht);
            }
            if ((this.onVerwijderToewijzingOpdrachtCompletedDelegate == null)) {
                this.onVerwijderToewijzingOpdrachtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerwijderToewijzingOpdrachtCompleted);
            }
            base.InvokeAsync(this.onBeginVerwijderToewijzingOpdrachtDelegate, new object[] {
                        opdrId,
                        token}, this.onEndVerwijderToewijzingOpdrachtDelegate, this.onVerwijderToewijzingOpdrachtCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginDownloadDoorvoer(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadDoorvoer(opdrId, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoorvoerInfo[] ISellavioService.EndDownloadDoorvoer(System.IAsyncResult result) {
            return base.Channel.EndDownloadDoorvoer(result);
        }
        
        private System.IAsyncResult OnBeginDownloadDoorvoer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int opdrId = ((int)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginDownloadDoorvoer(opdrId, token, callback, asyncState);
        }
        
        private object[] OnEndDownloadDoorvoer(System.IAsyncResult result) {
            DoorvoerInfo[] retVal = ((ISellavioService)(this)).EndDownloadDoorvoer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDownloadDoorvoerCompleted(object state) {
            if ((this.DownloadDoorvoerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DownloadDoorvoerCompleted(this, new DownloadDoorvoerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadDoorvoerAsync(int opdrId, string token) {
            this.DownloadDoorvoerAsync(opdrId, token, null);
        }
        
        public void DownloadDoorvoerAsync(int opdrId, string token, object userState) {
            if ((this.onBeginDownloadDoorvoerDelegate == null)) {
                this.onBeginDownloadDoorvoerDelegate = new BeginOperationDelegate(this.OnBeginDownloadDoorvoer);
            }
            if ((this.onEndDownloadDoorvoerDelegate == null)) {
                this.onEndDownloadDoorvoerDelegate = new EndOperationDelegate(this.OnEndDownloadDoorvoer);
            }
            if ((this.onDownloadDoorvoerCompletedDelegate == null)) {
                this.onDownloadDoorvoerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadDoorvoerCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadDoorvoerDelegate, new object[] {
                        opdrId,
                        token}, this.onEndDownloadDoorvoerDelegate, this.onDownloadDoorvoerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginDoorvoerIdsPerOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoorvoerIdsPerOpdracht(opdrId, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int[] ISellavioService.EndDoorvoerIdsPerOpdracht(System.IAsyncResult result) {
            return base.Channel.EndDoorvoerIdsPerOpdracht(result);
        }
        
        private System.IAsyncResult OnBeginDoorvoerIdsPerOpdracht(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int opdrId = ((int)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginDoorvoerIdsPerOpdracht(opdrId, token, callback, asyncState);
        }
        
        private object[] OnEndDoorvoerIdsPerOpdracht(System.IAsyncResult result) {
            int[] retVal = ((ISellavioService)(this)).EndDoorvoerIdsPerOpdracht(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDoorvoerIdsPerOpdrachtCompleted(object state) {
            if ((this.DoorvoerIdsPerOpdrachtCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DoorvoerIdsPerOpdrachtCompleted(this, new DoorvoerIdsPerOpdrachtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoorvoerIdsPerOpdrachtAsync(int opdrId, string token) {
            this.DoorvoerIdsPerOpdrachtAsync(opdrId, token, null);
        }
        
        public void DoorvoerIdsPerOpdrachtAsync(int opdrId, string token, object userState) {
            if ((this.onBeginDoorvoerIdsPerOpdrachtDelegate == null)) {
                this.onBeginDoorvoerIdsPerOpdrachtDelegate = new BeginOperationDelegate(this.OnBeginDoorvoerIdsPerOpdracht);
            }
            if ((this.onEndDoorvoerIdsPerOpdrachtDelegate == null)) {
                this.onEndDoorvoerIdsPerOpdrachtDelegate = new EndOperationDelegate(this.OnEndDoorvoerIdsPerOpdracht);
            }
            if ((this.onDoorvoerIdsPerOpdrachtCompletedDelegate == null)) {
                this.onDoorvoerIdsPerOpdrachtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoorvoerIdsPerOpdrachtCompleted);
            }
            base.InvokeAsync(this.onBeginDoorvoerIdsPerOpdrachtDelegate, new object[] {
                        opdrId,
                        token}, this.onEndDoorvoerIdsPerOpdrachtDelegate, this.onDoorvoerIdsPerOpdrachtCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetDoorvoerInfo(int doorvoerId, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDoorvoerInfo(doorvoerId, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoorvoerInfo ISellavioService.EndGetDoorvoerInfo(System.IAsyncResult result) {
            return base.Channel.EndGetDoorvoerInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetDoorvoerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int doorvoerId = ((int)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginGetDoorvoerInfo(doorvoerId, token, callback, asyncState);
        }
        
        private object[] OnEndGetDoorvoerInfo(System.IAsyncResult result) {
            DoorvoerInfo retVal = ((ISellavioService)(this)).EndGetDoorvoerInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDoorvoerInfoCompleted(object state) {
            if ((this.GetDoorvoerInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDoorvoerInfoCompleted(this, new GetDoorvoerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDoorvoerInfoAsync(int doorvoerId, string token) {
            this.GetDoorvoerInfoAsync(doorvoerId, token, null);
        }
        
        public void GetDoorvoerInfoAsync(int doorvoerId, string token, object userState) {
            if ((this.onBeginGetDoorvoerInfoDelegate == null)) {
                this.onBeginGetDoorvoerInfoDelegate = new BeginOperationDelegate(this.OnBeginGetDoorvoerInfo);
            }
            if ((this.onEndGetDoorvoerInfoDelegate == null)) {
                this.onEndGetDoorvoerInfoDelegate = new EndOperationDelegate(this.OnEndGetDoorvoerInfo);
            }
            if ((this.onGetDoorvoerInfoCompletedDelegate == null)) {
                this.onGetDoorvoerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDoorvoerInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetDoorvoerInfoDelegate, new object[] {
                        doorvoerId,
                        token}, this.onEndGetDoorvoerInfoDelegate, this.onGetDoorvoerInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginSaveOpdrachtDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveOpdrachtDoorvoer(doorvoerinfo, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int ISellavioService.EndSaveOpdrachtDoorvoer(System.IAsyncResult result) {
            return base.Channel.EndSaveOpdrachtDoorvoer(result);
        }
        
        private System.IAsyncResult OnBeginSaveOpdrachtDoorvoer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DoorvoerInfo doorvoerinfo = ((DoorvoerInfo)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginSaveOpdrachtDoorvoer(doorvoerinfo, token, callback, asyncState);
        }
        
        private object[] OnEndSaveOpdrachtDoorvoer(System.IAsyncResult result) {
            int retVal = ((ISellavioService)(this)).EndSaveOpdrachtDoorvoer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveOpdrachtDoorvoerCompleted(object state) {
            if ((this.SaveOpdrachtDoorvoerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveOpdrachtDoorvoerCompleted(this, new SaveOpdrachtDoorvoerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveOpdrachtDoorvoerAsync(DoorvoerInfo doorvoerinfo, string token) {
            this.SaveOpdrachtDoorvoerAsync(doorvoerinfo, token, null);
        }
        
        public void SaveOpdrachtDoorvoerAsync(DoorvoerInfo doorvoerinfo, string token, object userState) {
            if ((this.onBeginSaveOpdrachtDoorvoerDelegate == null)) {
                this.onBeginSaveOpdrachtDoorvoerDelegate = new BeginOperationDelegate(this.OnBeginSaveOpdrachtDoorvoer);
            }
            if ((this.onEndSaveOpdrachtDoorvoerDelegate == null)) {
                this.onEndSaveOpdrachtDoorvoerDelegate = new EndOperationDelegate(this.OnEndSaveOpdrachtDoorvoer);
            }
            if ((this.onSaveOpdrachtDoorvoerCompletedDelegate == null)) {
                this.onSaveOpdrachtDoorvoerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveOpdrachtDoorvoerCompleted);
            }
            base.InvokeAsync(this.onBeginSaveOpdrachtDoorvoerDelegate, new object[] {
                        doorvoerinfo,
                        token}, this.onEndSaveOpdrachtDoorvoerDelegate, this.onSaveOpdrachtDoorvoerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginDeleteOpdrachtDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteOpdrachtDoorvoer(doorvoerinfo, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISellavioService.EndDeleteOpdrachtDoorvoer(System.IAsyncResult result) {
            return base.Channel.EndDeleteOpdrachtDoorvoer(result);
        }
        
        private System.IAsyncResult OnBeginDeleteOpdrachtDoorvoer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DoorvoerInfo doorvoerinfo = ((DoorvoerInfo)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginDeleteOpdrachtDoorvoer(doorvoerinfo, token, callback, asyncState);
        }
        
        private object[] OnEndDeleteOpdrachtDoorvoer(System.IAsyncResult result) {
            bool retVal = ((ISellavioService)(this)).EndDeleteOpdrachtDoorvoer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteOpdrachtDoorvoerCompleted(object state) {
            if ((this.DeleteOpdrachtDoorvoerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteOpdrachtDoorvoerCompleted(this, new DeleteOpdrachtDoorvoerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteOpdrachtDoorvoerAsync(DoorvoerInfo doorvoerinfo, string token) {
            this.DeleteOpdrachtDoorvoerAsync(doorvoerinfo, token, null);
        }
        
        public void DeleteOpdrachtDoorvoerAsync(DoorvoerInfo doorvoerinfo, string token, object userState) {
            if ((this.onBeginDeleteOpdrachtDoorvoerDelegate == null)) {
                this.onBeginDeleteOpdrachtDoorvoerDelegate = new BeginOperationDelegate(this.OnBeginDeleteOpdrachtDoorvoer);
            }
            if ((this.onEndDeleteOpdrachtDoorvoerDelegate == null)) {
                this.onEndDeleteOpdrachtDoorvoerDelegate = new EndOperationDelegate(this.OnEndDeleteOpdrachtDoorvoer);
            }
            if ((this.onDeleteOpdrachtDoorvoerCompletedDelegate == null)) {
                this.onDeleteOpdrachtDoorvoerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteOpdrachtDoorvoerCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteOpdrachtDoorvoerDelegate, new object[] {
                        doorvoerinfo,
                        token}, this.onEndDeleteOpdrachtDoorvoerDelegate, this.onDeleteOpdrachtDoorvoerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetDoorvoerLijst(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDoorvoerLijst(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Doorvoer[] ISellavioService.EndGetDoorvoerLijst(System.IAsyncResult result) {
            return base.Channel.EndGetDoorvoerLijst(result);
        }
        
        private System.IAsyncResult OnBeginGetDoorvoerLijst(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ISellavioService)(this)).BeginGetDoorvoerLijst(callback, asyncState);
        }
        
        private object[] OnEndGetDoorvoerLijst(System.IAsyncResult result) {
            Doorvoer[] retVal = ((ISellavioService)(this)).EndGetDoorvoerLijst(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDoorvoerLijstCompleted(object state) {
            if ((this.GetDoorvoerLijstCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDoorvoerLijstCompleted(this, new GetDoorvoerLijstCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDoorvoerLijstAsync() {
            this.GetDoorvoerLijstAsync(null);
        }
        
        public void GetDoorvoerLijstAsync(object userState) {
            if ((this.onBeginGetDoorvoerLijstDelegate == null)) {
                this.onBeginGetDoorvoerLijstDelegate = new BeginOperationDelegate(this.OnBeginGetDoorvoerLijst);
            }
            if ((this.onEndGetDoorvoerLijstDelegate == null)) {
                this.onEndGetDoorvoerLijstDelegate = new EndOperationDelegate(this.OnEndGetDoorvoerLijst);
            }
            if ((this.onGetDoorvoerLijstCompletedDelegate == null)) {
                this.onGetDoorvoerLijstCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDoorvoerLijstCompleted);
            }
            base.InvokeAsync(this.onBeginGetDoorvoerLijstDelegate, null, this.onEndGetDoorvoerLijstDelegate, this.onGetDoorvoerLijstCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetDoorvoerTypeLijst(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDoorvoerTypeLijst(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoorvoerType[] ISellavioService.EndGetDoorvoerTypeLijst(System.IAsyncResult result) {
            return base.Channel.EndGetDoorvoerTypeLijst(result);
        }
        
        private System.IAsyncResult OnBeginGetDoorvoerTypeLijst(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ISellavioService)(this)).BeginGetDoorvoerTypeLijst(callback, asyncState);
        }
        
        private object[] OnEndGetDoorvoerTypeLijst(System.IAsyncResult result) {
            DoorvoerType[] retVal = ((ISellavioService)(this)).EndGetDoorvoerTypeLijst(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDoorvoerTypeLijstCompleted(object state) {
            if ((this.GetDoorvoerTypeLijstCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDoorvoerTypeLijstCompleted(this, new GetDoorvoerTypeLijstCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDoorvoerTypeLijstAsync() {
            this.GetDoorvoerTypeLijstAsync(null);
        }
        
        public void GetDoorvoerTypeLijstAsync(object userState) {
            if ((this.onBeginGetDoorvoerTypeLijstDelegate == null)) {
                this.onBeginGetDoorvoerTypeLijstDelegate = new BeginOperationDelegate(this.OnBeginGetDoorvoerTypeLijst);
            }
            if ((this.onEndGetDoorvoerTypeLijstDelegate == null)) {
                this.onEndGetDoorvoerTypeLijstDelegate = new EndOperationDelegate(this.OnEndGetDoorvoerTypeLijst);
            }
            if ((this.onGetDoorvoerTypeLijstCompletedDelegate == null)) {
                this.onGetDoorvoerTypeLijstCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDoorvoerTypeLijstCompleted);
            }
            base.InvokeAsync(this.onBeginGetDoorvoerTypeLijstDelegate, null, this.onEndGetDoorvoerTypeLijstDelegate, this.onGetDoorvoerTypeLijstCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetDoorvoerV3Lijst(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDoorvoerV3Lijst(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoorvoerV3[] ISellavioService.EndGetDoorvoerV3Lijst(System.IAsyncResult result) {
            return base.Channel.EndGetDoorvoerV3Lijst(result);
        }
        
        private System.IAsyncResult OnBeginGetDoorvoerV3Lijst(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ISellavioService)(this)).BeginGetDoorvoerV3Lijst(callback, asyncState);
        }
        
        private object[] OnEndGetDoorvoerV3Lijst(System.IAsyncResult result) {
            DoorvoerV3[] retVal = ((ISellavioService)(this)).EndGetDoorvoerV3Lijst(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDoorvoerV3LijstCompleted(object state) {
            if ((this.GetDoorvoerV3LijstCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDoorvoerV3LijstCompleted(this, new GetDoorvoerV3LijstCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDoorvoerV3LijstAsync() {
            this.GetDoorvoerV3LijstAsync(null);
        }
        
        public void GetDoorvoerV3LijstAsync(object userState) {
            if ((this.onBeginGetDoorvoerV3LijstDelegate == null)) {
                this.onBeginGetDoorvoerV3LijstDelegate = new BeginOperationDelegate(this.OnBeginGetDoorvoerV3Lijst);
            }
            if ((this.onEndGetDoorvoerV3LijstDelegate == null)) {
                this.onEndGetDoorvoerV3LijstDelegate = new EndOperationDelegate(this.OnEndGetDoorvoerV3Lijst);
            }
            if ((this.onGetDoorvoerV3LijstCompletedDelegate == null)) {
                this.onGetDoorvoerV3LijstCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDoorvoerV3LijstCompleted);
            }
            base.InvokeAsync(this.onBeginGetDoorvoerV3LijstDelegate, null, this.onEndGetDoorvoerV3LijstDelegate, this.onGetDoorvoerV3LijstCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetDoorvoerTypeV3Lijst(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDoorvoerTypeV3Lijst(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DoorvoerTypeV3[] ISellavioService.EndGetDoorvoerTypeV3Lijst(System.IAsyncResult result) {
            return base.Channel.EndGetDoorvoerTypeV3Lijst(result);
        }
        
        private System.IAsyncResult OnBeginGetDoorvoerTypeV3Lijst(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ISellavioService)(this)).BeginGetDoorvoerTypeV3Lijst(callback, asyncState);
        }
        
        private object[] OnEndGetDoorvoerTypeV3Lijst(System.IAsyncResult result) {
            DoorvoerTypeV3[] retVal = ((ISellavioService)(this)).EndGetDoorvoerTypeV3Lijst(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDoorvoerTypeV3LijstCompleted(object state) {
            if ((this.GetDoorvoerTypeV3LijstCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDoorvoerTypeV3LijstCompleted(this, new GetDoorvoerTypeV3LijstCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDoorvoerTypeV3LijstAsync() {
            this.GetDoorvoerTypeV3LijstAsync(null);
        }
        
        public void GetDoorvoerTypeV3LijstAsync(object userState) {
            if ((this.onBeginGetDoorvoerTypeV3LijstDelegate == null)) {
                this.onBeginGetDoorvoerTypeV3LijstDelegate = new BeginOperationDelegate(this.OnBeginGetDoorvoerTypeV3Lijst);
            }
            if ((this.onEndGetDoorvoerTypeV3LijstDelegate == null)) {
                this.onEndGetDoorvoerTypeV3LijstDelegate = new EndOperationDelegate(this.OnEndGetDoorvoerTypeV3Lijst);
            }
            if ((this.onGetDoorvoerTypeV3LijstCompletedDelegate == null)) {
                this.onGetDoorvoerTypeV3LijstCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDoorvoerTypeV3LijstCompleted);
            }
            base.InvokeAsync(this.onBeginGetDoorvoerTypeV3LijstDelegate, null, this.onEndGetDoorvoerTypeV3LijstDelegate, this.onGetDoorvoerTypeV3LijstCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginAddOpdracht(OpdrachtInfo opdrachtinfo, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddOpdracht(opdrachtinfo, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int ISellavioService.EndAddOpdracht(System.IAsyncResult result) {
            return base.Channel.EndAddOpdracht(result);
        }
        
        private System.IAsyncResult OnBeginAddOpdracht(object[] inValues, System.AsyncCallback callback, object asyncState) {
            OpdrachtInfo opdrachtinfo = ((OpdrachtInfo)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginAddOpdracht(opdrachtinfo, token, callback, asyncState);
        }
        
        private object[] OnEndAddOpdracht(System.IAsyncResult result) {
            int retVal = ((ISellavioService)(this)).EndAddOpdracht(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAddOpdrachtCompleted(object state) {
            if ((this.AddOpdrachtCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AddOpdrachtCompleted(this, new AddOpdrachtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddOpdrachtAsync(OpdrachtInfo opdrachtinfo, string token) {
            this.AddOpdrachtAsync(opdrachtinfo, token, null);
        }
        
        public void AddOpdrachtAsync(OpdrachtInfo opdrachtinfo, string token, object userState) {
            if ((this.onBeginAddOpdrachtDelegate == null)) {
                this.onBeginAddOpdrachtDelegate = new BeginOperationDelegate(this.OnBeginAddOpdracht);
            }
            if ((this.onEndAddOpdrachtDelegate == null)) {
                this.onEndAddOpdrachtDelegate = new EndOperationDelegate(this.OnEndAddOpdracht);
            }
            if ((this.onAddOpdrachtCompletedDelegate == null)) {
                this.onAddOpdrachtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddOpdrachtCompleted);
            }
            base.InvokeAsync(this.onBeginAddOpdrachtDelegate, new object[] {
                        opdrachtinfo,
                        token}, this.onEndAddOpdrachtDelegate, this.onAddOpdrachtCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetProductImage(string code, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProductImage(code, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProductImage ISellavioService.EndGetProductImage(System.IAsyncResult result) {
            return base.Channel.EndGetProductImage(result);
        }
        
        private System.IAsyncResult OnBeginGetProductImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            return ((ISellavioService)(this)).BeginGetProductImage(code, callback, asyncState);
        }
        
        private object[] OnEndGetProductImage(System.IAsyncResult result) {
            ProductImage retVal = ((ISellavioService)(this)).EndGetProductImage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProductImageCompleted(object state) {
            if ((this.GetProductImageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetProductImageCompleted(this, new GetProductImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProductImageAsync(string code) {
            this.GetProductImageAsync(code, null);
        }
        
        public void GetProductImageAsync(string code, object userState) {
            if ((this.onBeginGetProductImageDelegate == null)) {
                this.onBeginGetProductImageDelegate = new BeginOperationDelegate(this.OnBeginGetProductImage);
            }
            if ((this.onEndGetProductImageDelegate == null)) {
                this.onEndGetProductImageDelegate = new EndOperationDelegate(this.OnEndGetProductImage);
            }
            if ((this.onGetProductImageCompletedDelegate == null)) {
                this.onGetProductImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductImageCompleted);
            }
            base.InvokeAsync(this.onBeginGetProductImageDelegate, new object[] {
                        code}, this.onEndGetProductImageDelegate, this.onGetProductImageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetContentV2(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContentV2(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContentV2[] ISellavioService.EndGetContentV2(System.IAsyncResult result) {
            return base.Channel.EndGetContentV2(result);
        }
        
        private System.IAsyncResult OnBeginGetContentV2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((ISellavioService)(this)).BeginGetContentV2(callback, asyncState);
        }
        
        private object[] OnEndGetContentV2(System.IAsyncResult result) {
            ContentV2[] retVal = ((ISellavioService)(this)).EndGetContentV2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetContentV2Completed(object state) {
            if ((this.GetContentV2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetContentV2Completed(this, new GetContentV2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetContentV2Async() {
            this.GetContentV2Async(null);
        }
        
        public void GetContentV2Async(object userState) {
            if ((this.onBeginGetContentV2Delegate == null)) {
                this.onBeginGetContentV2Delegate = new BeginOperationDelegate(this.OnBeginGetContentV2);
            }
            if ((this.onEndGetContentV2Delegate == null)) {
                this.onEndGetContentV2Delegate = new EndOperationDelegate(this.OnEndGetContentV2);
            }
            if ((this.onGetContentV2CompletedDelegate == null)) {
                this.onGetContentV2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContentV2Completed);
            }
            base.InvokeAsync(this.onBeginGetContentV2Delegate, null, this.onEndGetContentV2Delegate, this.onGetContentV2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginGetContentV2Merken(string[] tokens, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetContentV2Merken(tokens, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContentV2Merken[] ISellavioService.EndGetContentV2Merken(System.IAsyncResult result) {
            return base.Channel.EndGetContentV2Merken(result);
        }
        
        private System.IAsyncResult OnBeginGetContentV2Merken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] tokens = ((string[])(inValues[0]));
            return ((ISellavioService)(this)).BeginGetContentV2Merken(tokens, callback, asyncState);
        }
        
        private object[] OnEndGetContentV2Merken(System.IAsyncResult result) {
            ContentV2Merken[] retVal = ((ISellavioService)(this)).EndGetContentV2Merken(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetContentV2MerkenCompleted(object state) {
            if ((this.GetContentV2MerkenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetContentV2MerkenCompleted(this, new GetContentV2MerkenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetContentV2MerkenAsync(string[] tokens) {
            this.GetContentV2MerkenAsync(tokens, null);
        }
        
        public void GetContentV2MerkenAsync(string[] tokens, object userState) {
            if ((this.onBeginGetContentV2MerkenDelegate == null)) {
                this.onBeginGetContentV2MerkenDelegate = new BeginOperationDelegate(this.OnBeginGetContentV2Merken);
            }
            if ((this.onEndGetContentV2MerkenDelegate == null)) {
                this.onEndGetContentV2MerkenDelegate = new EndOperationDelegate(this.OnEndGetContentV2Merken);
            }
            if ((this.onGetContentV2MerkenCompletedDelegate == null)) {
                this.onGetContentV2MerkenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetContentV2MerkenCompleted);
            }
            base.InvokeAsync(this.onBeginGetContentV2MerkenDelegate, new object[] {
                        tokens}, this.onEndGetContentV2MerkenDelegate, this.onGetContentV2MerkenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginSaveContentV2Merken(string[] tokens, ContentV2Merken[] merken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveContentV2Merken(tokens, merken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ContentV2Merken[] ISellavioService.EndSaveContentV2Merken(System.IAsyncResult result) {
            return base.Channel.EndSaveContentV2Merken(result);
        }
        
        private System.IAsyncResult OnBeginSaveContentV2Merken(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] tokens = ((string[])(inValues[0]));
            ContentV2Merken[] merken = ((ContentV2Merken[])(inValues[1]));
            return ((ISellavioService)(this)).BeginSaveContentV2Merken(tokens, merken, callback, asyncState);
        }
        
        private object[] OnEndSaveContentV2Merken(System.IAsyncResult result) {
            ContentV2Merken[] retVal = ((ISellavioService)(this)).EndSaveContentV2Merken(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveContentV2MerkenCompleted(object state) {
            if ((this.SaveContentV2MerkenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveContentV2MerkenCompleted(this, new SaveContentV2MerkenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveContentV2MerkenAsync(string[] tokens, ContentV2Merken[] merken) {
            this.SaveContentV2MerkenAsync(tokens, merken, null);
        }
        
        public void SaveContentV2MerkenAsync(string[] tokens, ContentV2Merken[] merken, object userState) {
            if ((this.onBeginSaveContentV2MerkenDelegate == null)) {
                this.onBeginSaveContentV2MerkenDelegate = new BeginOperationDelegate(this.OnBeginSaveContentV2Merken);
            }
            if ((this.onEndSaveContentV2MerkenDelegate == null)) {
                this.onEndSaveContentV2MerkenDelegate = new EndOperationDelegate(this.OnEndSaveContentV2Merken);
            }
            if ((this.onSaveContentV2MerkenCompletedDelegate == null)) {
                this.onSaveContentV2MerkenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveContentV2MerkenCompleted);
            }
            base.InvokeAsync(this.onBeginSaveContentV2MerkenDelegate, new object[] {
                        tokens,
                        merken}, this.onEndSaveContentV2MerkenDelegate, this.onSaveContentV2MerkenCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginSyncDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncDoorvoer(doorvoerinfo, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyncResult ISellavioService.EndSyncDoorvoer(System.IAsyncResult result) {
            return base.Channel.EndSyncDoorvoer(result);
        }
        
        private System.IAsyncResult OnBeginSyncDoorvoer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DoorvoerInfo doorvoerinfo = ((DoorvoerInfo)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginSyncDoorvoer(doorvoerinfo, token, callback, asyncState);
        }
        
        private object[] OnEndSyncDoorvoer(System.IAsyncResult result) {
            SyncResult retVal = ((ISellavioService)(this)).EndSyncDoorvoer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSyncDoorvoerCompleted(object state) {
            if ((this.SyncDoorvoerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SyncDoorvoerCompleted(this, new SyncDoorvoerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SyncDoorvoerAsync(DoorvoerInfo doorvoerinfo, string token) {
            this.SyncDoorvoerAsync(doorvoerinfo, token, null);
        }
        
        public void SyncDoorvoerAsync(DoorvoerInfo doorvoerinfo, string token, object userState) {
            if ((this.onBeginSyncDoorvoerDelegate == null)) {
                this.onBeginSyncDoorvoerDelegate = new BeginOperationDelegate(this.OnBeginSyncDoorvoer);
            }
            if ((this.onEndSyncDoorvoerDelegate == null)) {
                this.onEndSyncDoorvoerDelegate = new EndOperationDelegate(this.OnEndSyncDoorvoer);
            }
            if ((this.onSyncDoorvoerCompletedDelegate == null)) {
                this.onSyncDoorvoerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncDoorvoerCompleted);
            }
            base.InvokeAsync(this.onBeginSyncDoorvoerDelegate, new object[] {
                        doorvoerinfo,
                        token}, this.onEndSyncDoorvoerDelegate, this.onSyncDoorvoerCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISellavioService.BeginDeleteDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDoorvoer(doorvoerinfo, token, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyncResult ISellavioService.EndDeleteDoorvoer(System.IAsyncResult result) {
            return base.Channel.EndDeleteDoorvoer(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDoorvoer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DoorvoerInfo doorvoerinfo = ((DoorvoerInfo)(inValues[0]));
            string token = ((string)(inValues[1]));
            return ((ISellavioService)(this)).BeginDeleteDoorvoer(doorvoerinfo, token, callback, asyncState);
        }
        
        private object[] OnEndDeleteDoorvoer(System.IAsyncResult result) {
            SyncResult retVal = ((ISellavioService)(this)).EndDeleteDoorvoer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteDoorvoerCompleted(object state) {
            if ((this.DeleteDoorvoerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDoorvoerCompleted(this, new DeleteDoorvoerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteDoorvoerAsync(DoorvoerInfo doorvoerinfo, string token) {
            this.DeleteDoorvoerAsync(doorvoerinfo, token, null);
        }
        
        public void DeleteDoorvoerAsync(DoorvoerInfo doorvoerinfo, string token, object userState) {
            if ((this.onBeginDeleteDoorvoerDelegate == null)) {
                this.onBeginDeleteDoorvoerDelegate = new BeginOperationDelegate(this.OnBeginDeleteDoorvoer);
            }
            if ((this.onEndDeleteDoorvoerDelegate == null)) {
                this.onEndDeleteDoorvoerDelegate = new EndOperationDelegate(this.OnEndDeleteDoorvoer);
            }
            if ((this.onDeleteDoorvoerCompletedDelegate == null)) {
                this.onDeleteDoorvoerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDoorvoerCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDoorvoerDelegate, new object[] {
                        doorvoerinfo,
                        token}, this.onEndDeleteDoorvoerDelegate, this.onDeleteDoorvoerCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ISellavioService CreateChannel() {
            return new SellavioServiceClientChannel(this);
        }
        
        private class SellavioServiceClientChannel : ChannelBase<ISellavioService>, ISellavioService {
            
            public SellavioServiceClientChannel(System.ServiceModel.ClientBase<ISellavioService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginLogIn(string accountName, string password, string appId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = accountName;
                _args[1] = password;
                _args[2] = appId;
                System.IAsyncResult _result = base.BeginInvoke("LogIn", _args, callback, asyncState);
                return _result;
            }
            
            public UserInfo EndLogIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserInfo _result = ((UserInfo)(base.EndInvoke("LogIn", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUserInfo(string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = token;
                System.IAsyncResult _result = base.BeginInvoke("GetUserInfo", _args, callback, asyncState);
                return _result;
            }
            
            public UserInfo EndGetUserInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                UserInfo _result = ((UserInfo)(base.EndInvoke("GetUserInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLogOut(string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = token;
                System.IAsyncResult _result = base.BeginInvoke("LogOut", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndLogOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("LogOut", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetApplinkInfo(string id, string appId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id;
                _args[1] = appId;
                System.IAsyncResult _result = base.BeginInvoke("GetApplinkInfo", _args, callback, asyncState);
                return _result;
            }
            
            public AppLinkInfo EndGetApplinkInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                AppLinkInfo _result = ((AppLinkInfo)(base.EndInvoke("GetApplinkInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOpdrachtInfo(string[] token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = token;
                System.IAsyncResult _result = base.BeginInvoke("GetOpdrachtInfo", _args, callback, asyncState);
                return _result;
            }
            
            public OpdrachtInfo[] EndGetOpdrachtInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                OpdrachtInfo[] _result = ((OpdrachtInfo[])(base.EndInvoke("GetOpdrachtInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckOutOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = opdrId;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("CheckOutOpdracht", _args, callback, asyncState);
                return _result;
            }
            
            public OpdrachtExtra EndCheckOutOpdracht(System.IAsyncResult result) {
                object[] _args = new object[0];
                OpdrachtExtra _result = ((OpdrachtExtra)(base.EndInvoke("CheckOutOpdracht", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckInOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = opdrId;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("CheckInOpdracht", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCheckInOpdracht(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckInOpdracht", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckInOnlyOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = opdrId;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("CheckInOnlyOpdracht", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCheckInOnlyOpdracht(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckInOnlyOpdracht", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginVerwijderToewijzingOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = opdrId;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("VerwijderToewijzingOpdracht", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndVerwijderToewijzingOpdracht(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("VerwijderToewijzingOpdracht", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDownloadDoorvoer(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = opdrId;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("DownloadDoorvoer", _args, callback, asyncState);
                return _result;
            }
            
            public DoorvoerInfo[] EndDownloadDoorvoer(System.IAsyncResult result) {
                object[] _args = new object[0];
                DoorvoerInfo[] _result = ((DoorvoerInfo[])(base.EndInvoke("DownloadDoorvoer", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDoorvoerIdsPerOpdracht(int opdrId, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = opdrId;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("DoorvoerIdsPerOpdracht", _args, callback, asyncState);
                return _result;
            }
            
            public int[] EndDoorvoerIdsPerOpdracht(System.IAsyncResult result) {
                object[] _args = new object[0];
                int[] _result = ((int[])(base.EndInvoke("DoorvoerIdsPerOpdracht", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDoorvoerInfo(int doorvoerId, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = doorvoerId;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("GetDoorvoerInfo", _args, callback, asyncState);
                return _result;
            }
            
            public DoorvoerInfo EndGetDoorvoerInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                DoorvoerInfo _result = ((DoorvoerInfo)(base.EndInvoke("GetDoorvoerInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveOpdrachtDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = doorvoerinfo;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("SaveOpdrachtDoorvoer", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSaveOpdrachtDoorvoer(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SaveOpdrachtDoorvoer", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteOpdrachtDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = doorvoerinfo;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("DeleteOpdrachtDoorvoer", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteOpdrachtDoorvoer(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteOpdrachtDoorvoer", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDoorvoerLijst(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetDoorvoerLijst", _args, callback, asyncState);
                return _result;
            }
            
            public Doorvoer[] EndGetDoorvoerLijst(System.IAsyncResult result) {
                object[] _args = new object[0];
                Doorvoer[] _result = ((Doorvoer[])(base.EndInvoke("GetDoorvoerLijst", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDoorvoerTypeLijst(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetDoorvoerTypeLijst", _args, callback, asyncState);
                return _result;
            }
            
            public DoorvoerType[] EndGetDoorvoerTypeLijst(System.IAsyncResult result) {
                object[] _args = new object[0];
                DoorvoerType[] _result = ((DoorvoerType[])(base.EndInvoke("GetDoorvoerTypeLijst", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDoorvoerV3Lijst(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetDoorvoerV3Lijst", _args, callback, asyncState);
                return _result;
            }
            
            public DoorvoerV3[] EndGetDoorvoerV3Lijst(System.IAsyncResult result) {
                object[] _args = new object[0];
                DoorvoerV3[] _result = ((DoorvoerV3[])(base.EndInvoke("GetDoorvoerV3Lijst", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDoorvoerTypeV3Lijst(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetDoorvoerTypeV3Lijst", _args, callback, asyncState);
                return _result;
            }
            
            public DoorvoerTypeV3[] EndGetDoorvoerTypeV3Lijst(System.IAsyncResult result) {
                object[] _args = new object[0];
                DoorvoerTypeV3[] _result = ((DoorvoerTypeV3[])(base.EndInvoke("GetDoorvoerTypeV3Lijst", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAddOpdracht(OpdrachtInfo opdrachtinfo, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = opdrachtinfo;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("AddOpdracht", _args, callback, asyncState);
                return _result;
            }
            
            public int EndAddOpdracht(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("AddOpdracht", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProductImage(string code, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = code;
                System.IAsyncResult _result = base.BeginInvoke("GetProductImage", _args, callback, asyncState);
                return _result;
            }
            
            public ProductImage EndGetProductImage(System.IAsyncResult result) {
                object[] _args = new object[0];
                ProductImage _result = ((ProductImage)(base.EndInvoke("GetProductImage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetContentV2(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetContentV2", _args, callback, asyncState);
                return _result;
            }
            
            public ContentV2[] EndGetContentV2(System.IAsyncResult result) {
                object[] _args = new object[0];
                ContentV2[] _result = ((ContentV2[])(base.EndInvoke("GetContentV2", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetContentV2Merken(string[] tokens, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = tokens;
                System.IAsyncResult _result = base.BeginInvoke("GetContentV2Merken", _args, callback, asyncState);
                return _result;
            }
            
            public ContentV2Merken[] EndGetContentV2Merken(System.IAsyncResult result) {
                object[] _args = new object[0];
                ContentV2Merken[] _result = ((ContentV2Merken[])(base.EndInvoke("GetContentV2Merken", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveContentV2Merken(string[] tokens, ContentV2Merken[] merken, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = tokens;
                _args[1] = merken;
                System.IAsyncResult _result = base.BeginInvoke("SaveContentV2Merken", _args, callback, asyncState);
                return _result;
            }
            
            public ContentV2Merken[] EndSaveContentV2Merken(System.IAsyncResult result) {
                object[] _args = new object[0];
                ContentV2Merken[] _result = ((ContentV2Merken[])(base.EndInvoke("SaveContentV2Merken", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSyncDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = doorvoerinfo;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("SyncDoorvoer", _args, callback, asyncState);
                return _result;
            }
            
            public SyncResult EndSyncDoorvoer(System.IAsyncResult result) {
                object[] _args = new object[0];
                SyncResult _result = ((SyncResult)(base.EndInvoke("SyncDoorvoer", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDoorvoer(DoorvoerInfo doorvoerinfo, string token, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = doorvoerinfo;
                _args[1] = token;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDoorvoer", _args, callback, asyncState);
                return _result;
            }
            
            public SyncResult EndDeleteDoorvoer(System.IAsyncResult result) {
                object[] _args = new object[0];
                SyncResult _result = ((SyncResult)(base.EndInvoke("DeleteDoorvoer", _args, result)));
                return _result;
            }
        }
    }
}
