/*
 * Carries one stock order header as XML for the web service. The header holds the order ID and
 * number, a source order number, the _InOutType and _OrderStatus codes, the company, creator and
 * creation time, plus sales, department and employee text. Every public property is a direct
 * pass-through to its private field, and XmlSerializer reads and writes only through those
 * properties. Null strings and a null _SalesID are written as nil elements. The int members and
 * _CreateTime have no nil form and read as 0 or DateTime.MinValue when absent.
 */
namespace Rallerex.WinCE.RallerexServices {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class V_StockInOutOrder {
        
        /// <summary>
        /// _CompanyID and _CreateID are plain int and read 0 when missing.
        /// </summary>
        private int _CompanyIDField;
        
        private int _CreateIDField;
        
        private System.DateTime _CreateTimeField;
        
        private string _HuoZhuField;
        
        /// <summary>
        /// _InOutType is a raw int. No enum or allowed range is defined here, so any code the
        /// service sends is kept.
        /// </summary>
        private int _InOutTypeField;
        
        /// <summary>
        /// Plain int order key, 0 when unset.
        /// </summary>
        private int _OrderIDField;
        
        /// <summary>
        /// _OrderNo and _SourceOrderNo are separate strings, and nothing here links or validates
        /// one against the other.
        /// </summary>
        private string _OrderNoField;
        
        /// <summary>
        /// _OrderStatus is a raw int code stored without validation.
        /// </summary>
        private int _OrderStatusField;
        
        /// <summary>
        /// _SalesID is nullable and _SalesName is text beside it; either can be null on its own.
        /// </summary>
        private System.Nullable<int> _SalesIDField;
        
        private string _SalesNameField;
        
        private string _SourceOrderNoField;
        
        /// <summary>
        /// Department text, passed through unchanged or sent as nil.
        /// </summary>
        private string _cDepartmentNameField;
        
        private string _cEmpNameField;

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
        public int _InOutType {
            get {
                return this._InOutTypeField;
            }
            set {
                this._InOutTypeField = value;
            }
        }
        
        /// <remarks/>
        public int _OrderID {
            get {
                // Returns 0 when the order ID was never set or received.
                return this._OrderIDField;
            }
            set {
                this._OrderIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _OrderNo {
            get {
                return this._OrderNoField;
            }
            set {
                this._OrderNoField = value;
            }
        }
        
        /// <remarks/>
        public int _OrderStatus {
            get {
                return this._OrderStatusField;
            }
            set {
                this._OrderStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _SalesID {
            get {
                // Null means no sales ID; check HasValue before reading .Value.
                return this._SalesIDField;
            }
            set {
                this._SalesIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _SalesName {
            get {
                return this._SalesNameField;
            }
            set {
                this._SalesNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _SourceOrderNo {
            get {
                return this._SourceOrderNoField;
            }
            set {
                this._SourceOrderNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cDepartmentName {
            get {
                return this._cDepartmentNameField;
            }
            set {
                this._cDepartmentNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cEmpName {
            get {
                return this._cEmpNameField;
            }
            set {
                // Final setter: like every other one in the class, it only writes its field.
                this._cEmpNameField = value;
            }
        }
    }
}
