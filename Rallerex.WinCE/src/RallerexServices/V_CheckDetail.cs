/*
 * Carries one row of a check-detail view as XML for the web service. It holds the IDs and counts
 * that CheckDetail holds, plus display text in _BinName, _HuoZhu, _cCompaniesName, _cEmpName and
 * _cProductName. Every public property is a pass-through to its private field, and XmlSerializer
 * fills and reads the object only through those properties. Compared with CheckDetail it adds
 * _CheckID and the text fields and has no _StockID. Neither type converts to the other, so moving
 * data across means copying each member by hand. Strings and the nullable pallet ID use nil
 * elements for null.
 */
namespace Rallerex.WinCE.RallerexServices {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class V_CheckDetail {
        
        private string _BatchNoField;
        
        /// <summary>
        /// _BinName is stored apart from _BinNo. Setting one leaves the other as it was, so the two
        /// can disagree if only one is updated.
        /// </summary>
        private string _BinNameField;
        
        private string _BinNoField;
        
        /// <summary>
        /// _CheckCounts and _CheckInCounts are independent decimals. No difference or total is
        /// computed here: values of 10 and 8 are simply kept as 10 and 8.
        /// </summary>
        private decimal _CheckCountsField;
        
        /// <summary>
        /// _CheckID is a plain int, so a reply without it leaves 0.
        /// </summary>
        private int _CheckIDField;
        
        private decimal _CheckInCountsField;
        
        private int _CompanyIDField;
        
        /// <summary>
        /// When the element is missing this reads DateTime.MinValue; no check here treats that as
        /// empty.
        /// </summary>
        private System.DateTime _CreateTimeField;
        
        private int _CreateUserField;
        
        /// <summary>
        /// _HuoZhu is text held beside the numeric _HuoZhuID, and this class does not keep the two
        /// in step.
        /// </summary>
        private string _HuoZhuField;
        
        private int _HuoZhuIDField;
        
        private string _PalletCodeField;
        
        /// <summary>
        /// Nullable int: null is written as xsi:nil, which a receiver sees as different from 0.
        /// </summary>
        private System.Nullable<int> _PalletIDField;
        
        private string _PlanNOField;
        
        private int _ProductIDField;
        
        /// <summary>
        /// Declared after all capitalised names because a lowercase b sorts after them in ordinal
        /// order, the default data-contract member order.
        /// </summary>
        private string _barCodeField;
        
        /// <summary>
        /// _cCompaniesName, _cEmpName and _cProductName are plain text copies. Changing an ID does
        /// not refresh them.
        /// </summary>
        private string _cCompaniesNameField;
        
        private string _cEmpNameField;
        
        private string _cProductNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BatchNo {
            get {
                // Returns null when the batch number was nil or never set.
                return this._BatchNoField;
            }
            set {
                this._BatchNoField = value;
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
        public decimal _CheckCounts {
            get {
                return this._CheckCountsField;
            }
            set {
                this._CheckCountsField = value;
            }
        }
        
        /// <remarks/>
        public int _CheckID {
            get {
                // Reads 0 when unset, so 0 cannot mark "no check" apart from a real ID of 0.
                return this._CheckIDField;
            }
            set {
                this._CheckIDField = value;
            }
        }
        
        /// <remarks/>
        public decimal _CheckInCounts {
            get {
                return this._CheckInCountsField;
            }
            set {
                this._CheckInCountsField = value;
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
        public System.DateTime _CreateTime {
            get {
                return this._CreateTimeField;
            }
            set {
                this._CreateTimeField = value;
            }
        }
        
        /// <remarks/>
        public int _CreateUser {
            get {
                return this._CreateUserField;
            }
            set {
                this._CreateUserField = value;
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
            // Check HasValue before using .Value: a nil pallet ID arrives as null.
            get {
                return this._PalletIDField;
            }
            set {
                this._PalletIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanNO {
            get {
                return this._PlanNOField;
            }
            set {
                this._PlanNOField = value;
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
        public string _barCode {
            get {
                return this._barCodeField;
            }
            set {
                // Stores the barcode without trimming or format check.
                this._barCodeField = value;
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
        public string _cProductName {
            // Returns the product name exactly as received or set, or null.
            get {
                return this._cProductNameField;
            }
            set {
                // Final setter: like every other one in the class, it only writes its field.
                this._cProductNameField = value;
            }
        }
    }
}
