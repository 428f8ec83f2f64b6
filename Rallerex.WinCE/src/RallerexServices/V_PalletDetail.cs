/*
 * Carries one row of a pallet detail view as XML for the web service. The row joins pallet data
 * (_PalletID, _PalletCode, _PalletState), two stock quantities, and product data: codes, class,
 * specification, pack, photo, volume and weight. It also carries company and creator IDs with
 * names. XmlSerializer reads and writes it only through its public properties, each a direct get
 * or set of a private field with no checks or side effects. Here _PalletID is a plain int, while
 * CheckDetail and V_CheckDetail hold it as nullable. Null text, IDs and times are written as nil
 * elements; the remaining value types have no nil form.
 */
namespace Rallerex.WinCE.RallerexServices {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class V_PalletDetail {
        
        /// <summary>
        /// _BarCode starts with a capital B, unlike _barCode in CheckDetail and V_CheckDetail. The
        /// element names differ, so code matching them across types must not assume one spelling.
        /// </summary>
        private string _BarCodeField;
        
        /// <summary>
        /// Batch text, null or empty as received; not checked here.
        /// </summary>
        private string _BatchNoField;
        
        /// <summary>
        /// _CompanyBuyID and _CompanySaleID are nullable, so a missing company is null and is sent
        /// as nil. _CompanyID beside them is a plain int that reads 0 when absent.
        /// </summary>
        private System.Nullable<int> _CompanyBuyIDField;
        
        private int _CompanyIDField;
        
        private System.Nullable<int> _CompanySaleIDField;
        
        /// <summary>
        /// Plain int creator ID, 0 when unset; it is stored separately from the _cEmpName text.
        /// </summary>
        private int _CreateIDField;
        
        /// <summary>
        /// Reads DateTime.MinValue when the reply omits it.
        /// </summary>
        private System.DateTime _CreateTimeField;
        
        /// <summary>
        /// _DetailID is a plain int with no uniqueness check in this class.
        /// </summary>
        private int _DetailIDField;
        
        /// <summary>
        /// _DurationPeriod is a bare nullable number. Nothing here relates it to _ProductBTime or
        /// _ProductETime, so any such calculation happens elsewhere.
        /// </summary>
        private System.Nullable<int> _DurationPeriodField;
        
        /// <summary>
        /// Text held beside the numeric _HuoZhuID, with no link kept between them.
        /// </summary>
        private string _HuoZhuField;
        
        private int _HuoZhuIDField;
        
        /// <summary>
        /// _InOutCounts and _ProductCounts are separate decimals, and neither is derived from the
        /// other here. A change to one leaves the other untouched.
        /// </summary>
        private decimal _InOutCountsField;
        
        private string _PalletCodeField;
        
        /// <summary>
        /// Plain int here, so a row without a pallet reads 0 rather than null. Copying into
        /// CheckDetail._PalletID gives a non-null 0, not null.
        /// </summary>
        private int _PalletIDField;
        
        /// <summary>
        /// _PalletState is a raw int code, and no set of allowed values is defined in this class.
        /// </summary>
        private int _PalletStateField;
        
        /// <summary>
        /// _ProductBTime and _ProductETime are nullable, so null is sent as nil; nothing here
        /// checks their order.
        /// </summary>
        private System.Nullable<System.DateTime> _ProductBTimeField;
        
        private decimal _ProductCountsField;
        
        private System.Nullable<System.DateTime> _ProductETimeField;
        
        /// <summary>
        /// Product key named _ProductID here, while V_Product names the same kind of key
        /// _cProductID.
        /// </summary>
        private int _ProductIDField;
        
        /// <summary>
        /// _Volume and _Weight are decimals with no unit or range check, so even negative values
        /// are stored as given.
        /// </summary>
        private decimal _VolumeField;
        
        private decimal _WeightField;
        
        /// <summary>
        /// Employee name text, null or as received.
        /// </summary>
        private string _cEmpNameField;
        
        /// <summary>
        /// _cMinimumPack is text, not a number, so any arithmetic with it needs parsing first, and
        /// parsing can fail on non-numeric content.
        /// </summary>
        private string _cMinimumPackField;
        
        private string _cProductBrevityNoField;
        
        /// <summary>
        /// _cProductClassCode is nullable text, while _cProductClassID beside it is an int that
        /// cannot be null.
        /// </summary>
        private string _cProductClassCodeField;
        
        private int _cProductClassIDField;
        
        /// <summary>
        /// _cProductCode, _cProductBrevityNo and _cProductReserveCode are independent strings; none
        /// is derived from another.
        /// </summary>
        private string _cProductCodeField;
        
        private string _cProductNameField;
        
        /// <summary>
        /// _cProductPhoto is held only as a string; this class does not load, decode or check it.
        /// </summary>
        private string _cProductPhotoField;
        
        private string _cProductReserveCodeField;
        
        /// <summary>
        /// Specification text, sent verbatim or as nil.
        /// </summary>
        private string _cProductSpecificationsField;
        
        /// <summary>
        /// After the underscore, the lowercase s sorts after every capitalised and c-prefixed name
        /// in ordinal order. That is why _supplier is declared last, in the default data-contract
        /// member order.
        /// </summary>
        private string _supplierField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _CompanyBuyID {
            get {
                // Returns null when no buying company was given; check HasValue before reading
                // .Value.
                return this._CompanyBuyIDField;
            }
            set {
                this._CompanyBuyIDField = value;
            }
        }
        
        /// <remarks/>
        public int _CompanyID {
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
        public int _CreateID {
            get {
                return this._CreateIDField;
            }
            set {
                this._CreateIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime _CreateTime {
            get {
                return this._CreateTimeField;
            }
            set {
                this._CreateTimeField = value;
            }
        }
        
        /// <remarks/>
        public int _DetailID {
            get {
                return this._DetailIDField;
            }
            set {
                this._DetailIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _DurationPeriod {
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
        public decimal _InOutCounts {
            get {
                return this._InOutCountsField;
            }
            set {
                this._InOutCountsField = value;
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
        public int _PalletID {
            get {
                // Returns 0 when nothing was set or received, never null, because the field is a
                // plain int.
                return this._PalletIDField;
            }
            set {
                this._PalletIDField = value;
            }
        }
        
        /// <remarks/>
        public int _PalletState {
            get {
                // Returns the stored state code unchanged.
                return this._PalletStateField;
            }
            set {
                this._PalletStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> _ProductBTime {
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
                // Returns the decimal as received; 0 may mean either a real zero or a missing
                // element.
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
        public decimal _Volume {
            get {
                return this._VolumeField;
            }
            set {
                this._VolumeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cEmpName {
            get {
                return this._cEmpNameField;
            }
            set {
                this._cEmpNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cMinimumPack {
            get {
                // Returns the pack text unparsed.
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
        public string _cProductPhoto {
            get {
                return this._cProductPhotoField;
            }
            set {
                this._cProductPhotoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductReserveCode {
            get {
                return this._cProductReserveCodeField;
            }
            set {
                this._cProductReserveCodeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _supplier {
            get {
                return this._supplierField;
            }
            set {
                // Plain assignment, like every setter in the class; no other member changes.
                this._supplierField = value;
            }
        }
    }
}
