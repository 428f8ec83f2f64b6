/*
 * Defines three plain data classes, V_Stock, ExecuteResult and Function, that the XmlSerializer
 * maps to and from XML through their System.Xml.Serialization attributes. Every public property is
 * a get/set pair over a private field with no checks, conversions or side effects, so whatever the
 * serializer reads is stored as it is and whatever a caller assigns is written out unchanged.
 * Reference properties and Nullable properties marked IsNullable carry null as an explicit nil
 * element. Plain int, decimal and bool properties are always written, and they fall back to zero
 * or false when their element is absent. The classes share no state, and none of them needs a call
 * order beyond construction followed by property access.
 */
namespace Rallerex.WinCE.RallerexServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public class V_Stock {
        
        /// <summary>
        /// Members are listed in ordinal, case-sensitive order, so underscore sorts before letters
        /// and every uppercase name comes before the lowercase _c, _i and _s names at the end. This
        /// matches the default member order of a data-contract serializer, which the XML namespace
        /// on the class points to. New members should be inserted at their sorted position rather
        /// than appended, so that the element sequence still matches what the service writes.
        /// </summary>
        private decimal _A_TotalCountsField;
        
        /// <summary>
        /// Every decimal field in this class starts at 0 and stays 0 when its element is missing
        /// from the incoming XML. A reader therefore cannot tell a real zero apart from a value the
        /// sender left out. Decimals are written as xs:decimal text using invariant formatting, so
        /// a value such as 12.5 always goes out with a dot, whatever the device culture.
        /// </summary>
        private decimal _A_TotalCounts_OField;
        
        private decimal _A_TotalCounts_UField;
        
        private decimal _A_Volume_OField;
        
        private decimal _A_Volume_UField;
        
        /// <summary>
        /// The int fields have no Specified companion and no IsNullable flag, so the serializer
        /// always emits them, even when they are 0. On input, the element text must parse as an
        /// xs:int or deserialization of the whole object fails, and a missing element leaves the
        /// field at 0.
        /// </summary>
        private int _A_WHTypeField;
        
        /// <summary>
        /// String fields start as null. Their properties carry IsNullable=true, so a null value is
        /// sent as an empty element marked xsi:nil instead of being dropped. On input, a nil
        /// element or a missing element both yield null, while an empty non-nil element yields an
        /// empty string.
        /// </summary>
        private string _A_WHTypeNameField;
        
        private decimal _A_WHVolumeField;
        
        private decimal _A_WHWeightField;
        
        private decimal _A_Weight_OField;
        
        private decimal _A_Weight_UField;
        
        private int _A_iEmpActiveField;
        
        private string _A_statusField;
        
        /// <summary>
        /// _AreaIDField is a plain int. A missing id therefore reads as 0, and nothing in this
        /// class lets a caller tell that apart from an actual id of 0.
        /// </summary>
        private int _AreaIDField;
        
        private string _AreaNameField;
        
        private string _AreaNoField;
        
        private int _AreaParentIDField;
        
        /// <summary>
        /// The _B_ group repeats the names and types of the _A_ group one for one. Nothing in this
        /// class links the two groups, so each value is read, stored and written independently of
        /// its counterpart.
        /// </summary>
        private decimal _B_TotalCountsField;
        
        private decimal _B_TotalCounts_OField;
        
        private decimal _B_TotalCounts_UField;
        
        private decimal _B_Volume_OField;
        
        private decimal _B_Volume_UField;
        
        private int _B_WHTypeField;
        
        private string _B_WHTypeNameField;
        
        private decimal _B_WHVolumeField;
        
        private decimal _B_WHWeightField;
        
        private decimal _B_Weight_OField;
        
        private decimal _B_Weight_UField;
        
        private int _B_iEmpActiveField;
        
        private string _B_statusField;
        
        /// <summary>
        /// Text code fields such as this one are kept exactly as received, including any leading
        /// zeros or padding, because no parsing or trimming happens in the property.
        /// </summary>
        private string _BarCodeField;
        
        private string _BatchNoField;
        
        private int _BinIDField;
        
        private string _BinNameField;
        
        private string _BinNoField;
        
        private int _BinParentIDField;
        
        /// <summary>
        /// _BinPathField is declared as an int, unlike the string _BinNo and _BinName beside it.
        /// Its element text must therefore be numeric for deserialization to succeed.
        /// </summary>
        private int _BinPathField;
        
        /// <summary>
        /// Unlike _CompanyIDField, this id is Nullable&lt;int&gt;. HasValue false is written as a
        /// nil element, and a nil element reads back as null, so "no value" stays distinct from 0
        /// across a round trip.
        /// </summary>
        private System.Nullable<int> _CompanyBuyIDField;
        
        private string _CompanyBuyNameField;
        
        private int _CompanyIDField;
        
        private System.Nullable<int> _CompanySaleIDField;
        
        private string _CompanySaleNameField;
        
        private decimal _CountsField;
        
        /// <summary>
        /// Nullable like the company ids, so an unset period is sent as nil rather than as 0.
        /// </summary>
        private System.Nullable<int> _DurationPeriodField;
        
        private string _HuoZhuField;
        
        private int _HuoZhuIDField;
        
        private decimal _InCountsField;
        
        private string _PalletCodeField;
        
        private System.Nullable<int> _PalletIDField;
        
        /// <summary>
        /// The two Nullable&lt;DateTime&gt; fields are read and written as xs:dateTime text, and a
        /// null value maps to a nil element. They are stored independently, so nothing here
        /// enforces any order between _ProductBTime and _ProductETime.
        /// </summary>
        private System.Nullable<System.DateTime> _ProductBTimeField;
        
        private decimal _ProductCountsField;
        
        private System.Nullable<System.DateTime> _ProductETimeField;
        
        private int _ProductIDField;
        
        private string _ProductTypeField;
        
        private string _ProductTypeNameField;
        
        private int _StockIDField;
        
        private int _StockStatusField;
        
        /// <summary>
        /// No member of this class computes _TotalCounts from the _O or _U values or from the _A_
        /// and _B_ totals. Each total is stored exactly as received, so any consistency between
        /// them depends entirely on whoever filled the object.
        /// </summary>
        private decimal _TotalCountsField;
        
        private decimal _TotalCounts_OField;
        
        private decimal _TotalCounts_UField;
        
        private decimal _VolumeField;
        
        private decimal _Volume_OField;
        
        private decimal _Volume_UField;
        
        /// <summary>
        /// The _WH fields that follow have no prefix, and they mirror the _A_ and _B_ groups' names
        /// and types. As with those groups, nothing in this class keeps them in step.
        /// </summary>
        private int _WHIDField;
        
        private string _WHNameField;
        
        private string _WHNoField;
        
        private int _WHParentIDField;
        
        private int _WHTypeField;
        
        private string _WHTypeNameField;
        
        private decimal _WHVolumeField;
        
        private decimal _WHWeightField;
        
        private decimal _WeightField;
        
        private decimal _Weight_OField;
        
        private decimal _Weight_UField;
        
        /// <summary>
        /// The lowercase-prefixed names sort after every uppercase name in ordinal order. This is
        /// why these fields sit at the end of the class rather than among the other product fields.
        /// </summary>
        private string _cCompaniesNameField;
        
        private string _cMinimumPackField;
        
        private string _cProductBrevityNoField;
        
        private string _cProductClassCodeField;
        
        private int _cProductClassIDField;
        
        private string _cProductClassNameField;
        
        private string _cProductCodeField;
        
        private string _cProductNameField;
        
        private string _cProductSpecificationsField;
        
        private int _iEmpActiveField;
        
        /// <summary>
        /// This is the last member in ordinal order. A new member whose name sorts after _status
        /// would go below it.
        /// </summary>
        private string _statusField;

        /// <remarks/>
        public decimal _A_TotalCounts {
            // The getter returns the stored field directly, with no computation or lazy loading.
            // Repeated reads therefore return the same value until the setter runs, whether the
            // setter is called by the serializer or by a caller.
            get {
                return this._A_TotalCountsField;
            }
            set {
                // The setter accepts any decimal without a range or sign check. A negative or very
                // large value is kept and later serialized unchanged.
                this._A_TotalCountsField = value;
            }
        }
        
        /// <remarks/>
        public decimal _A_TotalCounts_O {
            get {
                return this._A_TotalCounts_OField;
            }
            set {
                this._A_TotalCounts_OField = value;
            }
        }
        
        /// <remarks/>
        public decimal _A_TotalCounts_U {
            get {
                return this._A_TotalCounts_UField;
            }
            set {
                this._A_TotalCounts_UField = value;
            }
        }
        
        /// <remarks/>
        public decimal _A_Volume_O {
            get {
                return this._A_Volume_OField;
            }
            set {
                this._A_Volume_OField = value;
            }
        }
        
        /// <remarks/>
        public decimal _A_Volume_U {
            get {
                return this._A_Volume_UField;
            }
            set {
                this._A_Volume_UField = value;
            }
        }
        
        /// <remarks/>
        public int _A_WHType {
            get {
                return this._A_WHTypeField;
            }
            set {
                this._A_WHTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _A_WHTypeName {
            // Returns null when the message carried a nil element or no element at all, so string
            // members need a null check before calls such as Trim or Length.
            get {
                return this._A_WHTypeNameField;
            }
            set {
                this._A_WHTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal _A_WHVolume {
            get {
                return this._A_WHVolumeField;
            }
            set {
                this._A_WHVolumeField = value;
            }
        }
        
        /// <remarks/>
        public decimal _A_WHWeight {
            get {
                return this._A_WHWeightField;
            }
            set {
                this._A_WHWeightField = value;
            }
        }
        
        /// <remarks/>
        public decimal _A_Weight_O {
            get {
                return this._A_Weight_OField;
            }
            set {
                this._A_Weight_OField = value;
            }
        }
        
        /// <remarks/>
        public decimal _A_Weight_U {
            get {
                return this._A_Weight_UField;
            }
            set {
                this._A_Weight_UField = value;
            }
        }
        
        /// <remarks/>
        public int _A_iEmpActive {
            get {
                return this._A_iEmpActiveField;
            }
            set {
                this._A_iEmpActiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _A_status {
            // The _status and _A_status strings are separate fields with no link between them.
            // Setting one leaves the others untouched.
            get {
                return this._A_statusField;
            }
            set {
                this._A_statusField = value;
            }
        }
        
        /// <remarks/>
        public int _AreaID {
            get {
                return this._AreaIDField;
            }
            set {
                this._AreaIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _AreaName {
            get {
                return this._AreaNameField;
            }
            set {
                this._AreaNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _AreaNo {
            get {
                return this._AreaNoField;
            }
            set {
                this._AreaNoField = value;
            }
        }
        
        /// <remarks/>
        public int _AreaParentID {
            get {
                return this._AreaParentIDField;
            }
            set {
                this._AreaParentIDField = value;
            }
        }
        
        /// <remarks/>
        public decimal _B_TotalCounts {
            get {
                return this._B_TotalCountsField;
            }
            set {
                this._B_TotalCountsField = value;
            }
        }
        
        /// <remarks/>
        public decimal _B_TotalCounts_O {
            get {
                return this._B_TotalCounts_OField;
            }
            set {
                this._B_TotalCounts_OField = value;
            }
        }
        
        /// <remarks/>
        public decimal _B_TotalCounts_U {
            get {
                return this._B_TotalCounts_UField;
            }
            set {
                this._B_TotalCounts_UField = value;
            }
        }
        
        /// <remarks/>
        public decimal _B_Volume_O {
            get {
                return this._B_Volume_OField;
            }
            set {
                this._B_Volume_OField = value;
            }
        }
        
        /// <remarks/>
        public decimal _B_Volume_U {
            get {
                return this._B_Volume_UField;
            }
            set {
                this._B_Volume_UField = value;
            }
        }
        
        /// <remarks/>
        public int _B_WHType {
            get {
                return this._B_WHTypeField;
            }
            set {
                this._B_WHTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _B_WHTypeName {
            get {
                return this._B_WHTypeNameField;
            }
            set {
                this._B_WHTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal _B_WHVolume {
            get {
                return this._B_WHVolumeField;
            }
            set {
                this._B_WHVolumeField = value;
            }
        }
        
        /// <remarks/>
        public decimal _B_WHWeight {
            get {
                return this._B_WHWeightField;
            }
            set {
                this._B_WHWeightField = value;
            }
        }
        
        /// <remarks/>
        public decimal _B_Weight_O {
            get {
                return this._B_Weight_OField;
            }
            set {
                this._B_Weight_OField = value;
            }
        }
        
        /// <remarks/>
        public decimal _B_Weight_U {
            get {
                return this._B_Weight_UField;
            }
            set {
                this._B_Weight_UField = value;
            }
        }
        
        /// <remarks/>
        public int _B_iEmpActive {
            get {
                return this._B_iEmpActiveField;
            }
            set {
                this._B_iEmpActiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _B_status {
            get {
                return this._B_statusField;
            }
            set {
                this._B_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BarCode {
            get {
                return this._BarCodeField;
            }
            set {
                this._BarCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BatchNo {
            get {
                return this._BatchNoField;
            }
            set {
                this._BatchNoField = value;
            }
        }
        
        /// <remarks/>
        public int _BinID {
            get {
                return this._BinIDField;
            }
            set {
                this._BinIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BinName {
            get {
                return this._BinNameField;
            }
            set {
                this._BinNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BinNo {
            get {
                return this._BinNoField;
            }
            set {
                this._BinNoField = value;
            }
        }
        
        /// <remarks/>
        public int _BinParentID {
            get {
                return this._BinParentIDField;
            }
            set {
                this._BinParentIDField = value;
            }
        }
        
        /// <remarks/>
        public int _BinPath {
            get {
                return this._BinPathField;
            }
            set {
                this._BinPathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _CompanyBuyID {
            // Returns null when the element was nil or missing. Reading .Value without first
            // checking HasValue throws InvalidOperationException on null, whereas
            // GetValueOrDefault returns 0 instead.
            get {
                return this._CompanyBuyIDField;
            }
            set {
                this._CompanyBuyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _CompanyBuyName {
            get {
                return this._CompanyBuyNameField;
            }
            set {
                this._CompanyBuyNameField = value;
            }
        }
        
        /// <remarks/>
        public int _CompanyID {
            // Always holds a number, 0 by default. Contrast _CompanyBuyID and _CompanySaleID,
            // which can be null.
            get {
                return this._CompanyIDField;
            }
            set {
                this._CompanyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _CompanySaleID {
            get {
                return this._CompanySaleIDField;
            }
            set {
                this._CompanySaleIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _CompanySaleName {
            get {
                return this._CompanySaleNameField;
            }
            set {
                this._CompanySaleNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal _Counts {
            get {
                return this._CountsField;
            }
            set {
                this._CountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _DurationPeriod {
            // A null here means the sender gave no period. Arithmetic on it in C# lifts to null,
            // for example null plus 30 is null, rather than treating the missing value as 0.
            get {
                return this._DurationPeriodField;
            }
            set {
                this._DurationPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _HuoZhu {
            get {
                return this._HuoZhuField;
            }
            set {
                this._HuoZhuField = value;
            }
        }
        
        /// <remarks/>
        public int _HuoZhuID {
            get {
                return this._HuoZhuIDField;
            }
            set {
                this._HuoZhuIDField = value;
            }
        }
        
        /// <remarks/>
        public decimal _InCounts {
            get {
                return this._InCountsField;
            }
            set {
                this._InCountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PalletCode {
            get {
                return this._PalletCodeField;
            }
            set {
                this._PalletCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _PalletID {
            get {
                return this._PalletIDField;
            }
            set {
                this._PalletIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> _ProductBTime {
            // Returns null for a nil element. When set, the value is a DateTime whose Kind follows
            // how the serializer parsed the offset in the text, so comparisons with local times
            // should account for that.
            get {
                return this._ProductBTimeField;
            }
            set {
                this._ProductBTimeField = value;
            }
        }
        
        /// <remarks/>
        public decimal _ProductCounts {
            get {
                return this._ProductCountsField;
            }
            set {
                this._ProductCountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> _ProductETime {
            get {
                return this._ProductETimeField;
            }
            set {
                this._ProductETimeField = value;
            }
        }
        
        /// <remarks/>
        public int _ProductID {
            get {
                return this._ProductIDField;
            }
            set {
                this._ProductIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _ProductType {
            get {
                return this._ProductTypeField;
            }
            set {
                this._ProductTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _ProductTypeName {
            get {
                return this._ProductTypeNameField;
            }
            set {
                this._ProductTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public int _StockID {
            // _StockID is an int like the other ids. A response without it leaves 0 here, which
            // can collide with a genuine id of 0 if 0 is ever used as a real key.
            get {
                return this._StockIDField;
            }
            set {
                this._StockIDField = value;
            }
        }
        
        /// <remarks/>
        public int _StockStatus {
            get {
                return this._StockStatusField;
            }
            set {
                this._StockStatusField = value;
            }
        }
        
        /// <remarks/>
        public decimal _TotalCounts {
            get {
                return this._TotalCountsField;
            }
            set {
                this._TotalCountsField = value;
            }
        }
        
        /// <remarks/>
        public decimal _TotalCounts_O {
            get {
                return this._TotalCounts_OField;
            }
            set {
                this._TotalCounts_OField = value;
            }
        }
        
        /// <remarks/>
        public decimal _TotalCounts_U {
            get {
                return this._TotalCounts_UField;
            }
            set {
                this._TotalCounts_UField = value;
            }
        }
        
        /// <remarks/>
        public decimal _Volume {
            get {
                return this._VolumeField;
            }
            set {
                this._VolumeField = value;
            }
        }
        
        /// <remarks/>
        public decimal _Volume_O {
            get {
                return this._Volume_OField;
            }
            set {
                this._Volume_OField = value;
            }
        }
        
        /// <remarks/>
        public decimal _Volume_U {
            get {
                return this._Volume_UField;
            }
            set {
                this._Volume_UField = value;
            }
        }
        
        /// <remarks/>
        public int _WHID {
            get {
                return this._WHIDField;
            }
            set {
                this._WHIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _WHName {
            get {
                return this._WHNameField;
            }
            set {
                this._WHNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _WHNo {
            get {
                return this._WHNoField;
            }
            set {
                this._WHNoField = value;
            }
        }
        
        /// <remarks/>
        public int _WHParentID {
            get {
                return this._WHParentIDField;
            }
            set {
                this._WHParentIDField = value;
            }
        }
        
        /// <remarks/>
        public int _WHType {
            get {
                return this._WHTypeField;
            }
            set {
                this._WHTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _WHTypeName {
            get {
                return this._WHTypeNameField;
            }
            set {
                this._WHTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal _WHVolume {
            get {
                return this._WHVolumeField;
            }
            set {
                this._WHVolumeField = value;
            }
        }
        
        /// <remarks/>
        public decimal _WHWeight {
            get {
                return this._WHWeightField;
            }
            set {
                this._WHWeightField = value;
            }
        }
        
        /// <remarks/>
        public decimal _Weight {
            get {
                return this._WeightField;
            }
            set {
                this._WeightField = value;
            }
        }
        
        /// <remarks/>
        public decimal _Weight_O {
            get {
                return this._Weight_OField;
            }
            set {
                this._Weight_OField = value;
            }
        }
        
        /// <remarks/>
        public decimal _Weight_U {
            get {
                return this._Weight_UField;
            }
            set {
                this._Weight_UField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cCompaniesName {
            get {
                return this._cCompaniesNameField;
            }
            set {
                this._cCompaniesNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cMinimumPack {
            get {
                return this._cMinimumPackField;
            }
            set {
                this._cMinimumPackField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductBrevityNo {
            get {
                return this._cProductBrevityNoField;
            }
            set {
                this._cProductBrevityNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductClassCode {
            get {
                return this._cProductClassCodeField;
            }
            set {
                this._cProductClassCodeField = value;
            }
        }
        
        /// <remarks/>
        public int _cProductClassID {
            get {
                return this._cProductClassIDField;
            }
            set {
                this._cProductClassIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductClassName {
            get {
                return this._cProductClassNameField;
            }
            set {
                this._cProductClassNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductCode {
            get {
                return this._cProductCodeField;
            }
            set {
                this._cProductCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductName {
            get {
                return this._cProductNameField;
            }
            set {
                this._cProductNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductSpecifications {
            get {
                return this._cProductSpecificationsField;
            }
            set {
                this._cProductSpecificationsField = value;
            }
        }
        
        /// <remarks/>
        public int _iEmpActive {
            get {
                return this._iEmpActiveField;
            }
            set {
                this._iEmpActiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _status {
            get {
                return this._statusField;
            }
            set {
                // Assigning null here makes the next serialization emit a nil _status element
                // instead of omitting it, because of the IsNullable flag above.
                this._statusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.WCF")]
    public class ExecuteResult {
        
        /// <summary>
        /// ExecuteResult is qualified in the Rallerex.WCF data-contract namespace, not the
        /// Rallerex.Entity one used by V_Stock and Function. Elements that arrive in any other
        /// namespace are skipped by the serializer, so a mismatch leaves every property at null or
        /// false without raising an error.
        /// </summary>
        private string errorMsgField;
        
        /// <summary>
        /// Defaults to false. On its own, false does not mean failure, because the flag may simply
        /// not have been sent; see the Specified field below.
        /// </summary>
        private bool isSucccessField;
        
        /// <summary>
        /// The serializer pairs this field with IsSucccess by the naming convention member name
        /// plus "Specified". On input it is set to true only when the IsSucccess element is
        /// present, and on output IsSucccess is written only when this field is true.
        /// </summary>
        private bool isSucccessFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorMsg {
            // Returns null both when no message was sent and when the message element was nil.
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSucccess {
            // Read IsSucccessSpecified first. For example, a response without the element gives
            // IsSucccess false and IsSucccessSpecified false, while an explicit false gives false
            // and true.
            get {
                return this.isSucccessField;
            }
            set {
                // Setting the value here does not set the Specified flag. An object built in code
                // with IsSucccess = true but with IsSucccessSpecified still false is serialized
                // without the element, and the receiver then sees its own default instead of true.
                this.isSucccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSucccessSpecified {
            // XmlIgnore keeps this flag out of the XML itself. It exists only to record whether
            // IsSucccess was present, and to control whether IsSucccess is emitted.
            get {
                return this.isSucccessFieldSpecified;
            }
            set {
                // Callers that build an ExecuteResult for serialization must set this to true
                // whenever IsSucccess carries a value that has to reach the other side.
                this.isSucccessFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public class Function {
        
        /// <summary>
        /// An int with no nullable form, so a missing element reads as 0, as with the other plain
        /// ints in these classes.
        /// </summary>
        private int _SystemTypeField;
        
        private string _cFuncBrevityField;
        
        private string _cFuncDescribeField;
        
        private string _cFuncJumpField;
        
        private string _cFuncNameField;
        
        private string _cFuncNoField;
        
        /// <summary>
        /// The id and the parent id are strings, so they are compared as text. "01" and "1" count
        /// as different values, and no numeric ordering applies.
        /// </summary>
        private string _cSYSFunIDField;
        
        /// <summary>
        /// Only the parent id string is stored, and no reference to a parent Function object is
        /// kept. Relating one Function to another means matching this value against another
        /// instance's _cSYSFunID.
        /// </summary>
        private string _cSYSFuncParentIDField;
        
        /// <summary>
        /// The only nullable value-type member of Function. An absent or nil element gives null
        /// rather than 0.
        /// </summary>
        private System.Nullable<int> _iMenuTagField;

        /// <remarks/>
        public int _SystemType {
            get {
                return this._SystemTypeField;
            }
            set {
                this._SystemTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cFuncBrevity {
            get {
                return this._cFuncBrevityField;
            }
            set {
                this._cFuncBrevityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cFuncDescribe {
            get {
                return this._cFuncDescribeField;
            }
            set {
                this._cFuncDescribeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cFuncJump {
            get {
                return this._cFuncJumpField;
            }
            set {
                this._cFuncJumpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cFuncName {
            get {
                return this._cFuncNameField;
            }
            set {
                this._cFuncNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cFuncNo {
            get {
                return this._cFuncNoField;
            }
            set {
                this._cFuncNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cSYSFunID {
            get {
                return this._cSYSFunIDField;
            }
            set {
                this._cSYSFunIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cSYSFuncParentID {
            get {
                return this._cSYSFuncParentIDField;
            }
            set {
                this._cSYSFuncParentIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _iMenuTag {
            // Returns null when no tag was sent. Check HasValue before using the number, for
            // example before using it as an index or in a switch.
            get {
                return this._iMenuTagField;
            }
            set {
                this._iMenuTagField = value;
            }
        }
    }
}
