/*
 * Carries one product row as XML for the web service: identity and codes, class ID, code and name,
 * and specification, pack and photo. It also holds a stock count, volume, weight, a duration
 * period, and the buying and selling company IDs with their names. Each public property is a
 * straight get or set of a private field, and XmlSerializer uses only those properties. Many
 * product members repeat V_PalletDetail with the same element names. The key, though, is
 * _cProductID where V_PalletDetail uses _ProductID, and only this type has _cProductClassName and
 * the company names. No member maps one type to the other.
 */
namespace Rallerex.WinCE.RallerexServices {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class V_Product {
        
        /// <summary>
        /// _CompanyBuyID and _CompanyBuyName are a nullable ID and its text. Null in either is sent
        /// as nil, and they are not checked against each other, so one may be null while the other
        /// is set.
        /// </summary>
        private System.Nullable<int> _CompanyBuyIDField;
        
        private string _CompanyBuyNameField;
        
        /// <summary>
        /// Same pattern as the buying pair: _CompanySaleID and _CompanySaleName are set and sent
        /// independently.
        /// </summary>
        private System.Nullable<int> _CompanySaleIDField;
        
        private string _CompanySaleNameField;
        
        /// <summary>
        /// Nullable number with no unit or range applied here; null is sent as nil.
        /// </summary>
        private System.Nullable<int> _DurationPeriodField;
        
        /// <summary>
        /// _ProductCounts is decimal, so a count such as 2.5 is kept exactly. When the reply leaves
        /// it out it reads 0.
        /// </summary>
        private decimal _ProductCountsField;
        
        /// <summary>
        /// _Volume and _Weight are stored without unit conversion or bounds.
        /// </summary>
        private decimal _VolumeField;
        
        private decimal _WeightField;
        
        /// <summary>
        /// Held as text, so numeric use needs parsing first.
        /// </summary>
        private string _cMinimumPackField;
        
        private string _cProductBrevityNoField;
        
        private string _cProductClassCodeField;
        
        /// <summary>
        /// _cProductClassID is an int that cannot be null, while the class code and name beside it
        /// can.
        /// </summary>
        private int _cProductClassIDField;
        
        /// <summary>
        /// Class name text, present in this type but not in V_PalletDetail.
        /// </summary>
        private string _cProductClassNameField;
        
        private string _cProductCodeField;
        
        /// <summary>
        /// _cProductID is a plain int, so a reply without it leaves 0, and nothing here rejects
        /// that.
        /// </summary>
        private int _cProductIDField;
        
        private string _cProductNameField;
        
        /// <summary>
        /// Photo kept as a string only; it is neither loaded nor checked.
        /// </summary>
        private string _cProductPhotoField;
        
        private string _cProductReserveCodeField;
        
        /// <summary>
        /// Specification text, passed through unchanged.
        /// </summary>
        private string _cProductSpecificationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _CompanyBuyID {
            get {
                // Returns null for a product with no buying company; read .Value only after
                // HasValue.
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
        public decimal _ProductCounts {
            get {
                // Returns 0 when unset, indistinguishable here from a real zero count.
                return this._ProductCountsField;
            }
            set {
                this._ProductCountsField = value;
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
        public int _cProductID {
            get {
                // Returns the product key as stored, 0 when none arrived.
                return this._cProductIDField;
            }
            set {
                this._cProductIDField = value;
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
                // Last setter in the class: it stores the specification text without any check.
                this._cProductSpecificationsField = value;
            }
        }
    }
}
