/*
 * Holds the fields of one CheckDetail record as the web service exchanges them in XML under the
 * Rallerex.Entity data-contract namespace. XmlSerializer reads and writes the object only through
 * its public read/write properties. Each property does nothing but get or set its private backing
 * field. So the property names, including the leading underscore, are the element names on the
 * wire, and renaming one breaks the exchange. String and Nullable members carry IsNullable=true,
 * so a null is written as an element marked xsi:nil rather than left out. No member checks or
 * updates any other.
 */
namespace Rallerex.WinCE.RallerexServices {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class CheckDetail {
        
        /// <summary>
        /// Backing value for _BatchNo. It is null until a caller or deserialization sets it, and a
        /// null goes out as a nil element, not as an empty one.
        /// </summary>
        private string _BatchNoField;
        
        private string _BinNoField;
        
        /// <summary>
        /// _CheckCounts and _CheckInCounts are decimal, so a fractional count such as 2.5 survives
        /// the round trip exactly. A reply that leaves either element out leaves it at 0, which
        /// cannot be told apart from a real zero.
        /// </summary>
        private decimal _CheckCountsField;
        
        private decimal _CheckInCountsField;
        
        private int _CompanyIDField;
        
        /// <summary>
        /// A DateTime element missing from a reply leaves this at DateTime.MinValue. Nothing in
        /// this class rejects or converts that value.
        /// </summary>
        private System.DateTime _CreateTimeField;
        
        private int _CreateUserField;
        
        private int _HuoZhuIDField;
        
        private string _PalletCodeField;
        
        /// <summary>
        /// The only nullable value type among the fields: null means no pallet ID and is sent as
        /// xsi:nil. The plain int IDs around it read and send 0 when unset.
        /// </summary>
        private System.Nullable<int> _PalletIDField;
        
        private string _PlanNOField;
        
        private int _ProductIDField;
        
        private int _StockIDField;
        
        /// <summary>
        /// After the underscore, the lowercase b sorts after every capital letter in ordinal order,
        /// which puts _barCode last. That is the member order data-contract serialization uses by
        /// default, so new members belong at their sorted place.
        /// </summary>
        private string _barCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BatchNo {
            get {
                // Returns the stored reference as is; no default or trimming is applied on read.
                return this._BatchNoField;
            }
            set {
                // Stores the value without any check, so null, empty or padded text passes
                // unchanged into serialization.
                this._BatchNoField = value;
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
                // Returns null when no pallet code was set or received; an empty string means an
                // empty element arrived.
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
                // A null here means the pallet ID element was nil or absent. Callers reading
                // .Value without checking HasValue get an InvalidOperationException.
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
        public int _StockID {
            get {
                return this._StockIDField;
            }
            set {
                this._StockIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _barCode {
            get {
                return this._barCodeField;
            }
            set {
                // Plain assignment, so setting the same barcode twice has no further effect.
                this._barCodeField = value;
            }
        }
    }
}
