/*
 * Carries one company record between the device and the web service as XML, under the
 * Rallerex.Entity data-contract namespace. XmlSerializer reaches the data only through the public
 * read/write properties. Each property passes its value straight to or from a private field, with
 * no checks, conversion or side effects. Text members are written as nil elements when null. The
 * four int members and the DateTime have no nil form and fall back to 0 or DateTime.MinValue when
 * a reply omits them. The class is partial, so other parts of it must share this namespace and
 * name to stay one type.
 */
namespace Rallerex.WinCE.RallerexServices {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class Company {
        
        /// <summary>
        /// _CreateDeptID, _CreateID and _cCompaniesID are plain int. An unset value is sent as 0,
        /// so a receiver sees 0 rather than a missing element.
        /// </summary>
        private int _CreateDeptIDField;
        
        private int _CreateIDField;
        
        /// <summary>
        /// The DateTime kind (local, UTC or unspecified) is whatever the caller or the deserializer
        /// gave it; this class does not convert it.
        /// </summary>
        private System.DateTime _CreateTimeField;
        
        private int _cCompaniesIDField;
        
        /// <summary>
        /// Null and empty differ on the wire. Null is written as an xsi:nil element; an empty
        /// string is written as an empty element.
        /// </summary>
        private string _cCompaniesNameField;
        
        private string _cCompanyAddressField;
        
        private string _cCompanyHumanField;
        
        private string _cCompanyRepresentativeField;
        
        private string _cCompanyTelphoneField;
        
        /// <summary>
        /// _cCompanyType is a bare int with no enum or range check here, so any value is stored and
        /// sent as is.
        /// </summary>
        private int _cCompanyTypeField;
        
        /// <summary>
        /// Stored as text, so leading zeros or letters in the number are kept exactly as given.
        /// </summary>
        private string _cTaxRegistrationCertificateNoField;
        
        /// <summary>
        /// _jm, _kaiHu and _zhangHao follow the same rules as the other strings: null becomes a nil
        /// element, and anything else is sent verbatim.
        /// </summary>
        private string _jmField;
        
        private string _kaiHuField;
        
        private string _zhangHaoField;
        
        /// <remarks/>
        public int _CreateDeptID {
            get {
                // Returns 0 when no value was set or received, since the field is a plain int.
                return this._CreateDeptIDField;
            }
            set {
                this._CreateDeptIDField = value;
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
                // Assigns the value with no clamping, so DateTime.MinValue or a future time is
                // accepted.
                this._CreateTimeField = value;
            }
        }
        
        /// <remarks/>
        public int _cCompaniesID {
            get {
                // A missing element leaves 0 here, and nothing in this class treats 0 as invalid.
                return this._cCompaniesIDField;
            }
            set {
                this._cCompaniesIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cCompaniesName {
            get {
                // Returns the exact reference stored; callers get null, not an empty string, when
                // the name was nil.
                return this._cCompaniesNameField;
            }
            set {
                this._cCompaniesNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cCompanyAddress {
            get {
                return this._cCompanyAddressField;
            }
            set {
                this._cCompanyAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cCompanyHuman {
            get {
                return this._cCompanyHumanField;
            }
            set {
                this._cCompanyHumanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cCompanyRepresentative {
            get {
                return this._cCompanyRepresentativeField;
            }
            set {
                this._cCompanyRepresentativeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cCompanyTelphone {
            get {
                return this._cCompanyTelphoneField;
            }
            set {
                this._cCompanyTelphoneField = value;
            }
        }
        
        /// <remarks/>
        public int _cCompanyType {
            get {
                return this._cCompanyTypeField;
            }
            set {
                // Stores the raw code unchanged; out-of-range values reach serialization as they
                // are.
                this._cCompanyTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cTaxRegistrationCertificateNo {
            get {
                return this._cTaxRegistrationCertificateNoField;
            }
            set {
                this._cTaxRegistrationCertificateNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _jm {
            get {
                return this._jmField;
            }
            set {
                // Plain assignment; the value is not checked against any other member.
                this._jmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _kaiHu {
            get {
                return this._kaiHuField;
            }
            set {
                this._kaiHuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _zhangHao {
            get {
                return this._zhangHaoField;
            }
            set {
                // Last setter in the class: like the others, it only writes the backing field.
                this._zhangHaoField = value;
            }
        }
    }
}
