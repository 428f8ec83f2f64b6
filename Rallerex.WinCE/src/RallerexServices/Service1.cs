/*
 * Defines the XML-serializable data types that pass between this client and a service whose
 * contract namespaces follow the schemas.datacontract.org pattern. They are one response wrapper,
 * WinCECurrentUser, and a set of flat records for users, scrap rows, product classes, settings,
 * pallet details, version information, stock orders and warehouses. Each type is a partial class
 * of private backing fields behind plain get/set properties with no logic of their own. All
 * behaviour comes from the System.Xml.Serialization attributes, which set each type's XML
 * namespace, how null is written, and for IsSuccess whether the element is sent at all.
 * WinCECurrentUser is the only type that nests others, holding one V_User and an array of Function
 * items.
 */
namespace Rallerex.WinCE.RallerexServices {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.WCF")]
    public partial class WinCECurrentUser {
        
        /// <summary>
        /// WinCECurrentUser sits in the Rallerex.WCF contract namespace, while the V_User and
        /// Function items it carries belong to Rallerex.Entity; the XmlType attribute on each class
        /// is what lets XmlSerializer match elements in those namespaces. This field backs
        /// ErrorMsg.
        /// </summary>
        private string errorMsgField;
        
        /// <summary>
        /// Backs IsSuccess; its value reaches the XML only while isSuccessFieldSpecified is true,
        /// so setting this field alone does not put it on the wire.
        /// </summary>
        private bool isSuccessField;
        
        /// <summary>
        /// Presence flag for IsSuccess; like every bool field it starts false, so a freshly
        /// constructed instance serializes with no IsSuccess element at all.
        /// </summary>
        private bool isSuccessFieldSpecified;
        
        private V_User userInfoField;
        
        private Function[] userModelsField;
        
        /// <summary>
        /// IsNullable=true makes a null message serialize as an empty element marked
        /// xsi:nil="true", which reads back as null; a message element that is missing entirely
        /// also leaves the property null, so null alone does not show which case occurred.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs this property with IsSuccessSpecified by name, not through any code
        /// here. After deserialization a false value is ambiguous on its own: check
        /// IsSuccessSpecified to tell an explicit false from an absent element, because both leave
        /// this property false.
        /// </summary>
        public bool IsSuccess {
            get {
                return this.isSuccessField;
            }
            set {
                this.isSuccessField = value;
            }
        }
        
        /// <summary>
        /// Follows XmlSerializer's XxxSpecified naming rule: on write, IsSuccess is emitted only
        /// while this is true, and on read it is set to true when an IsSuccess element is present.
        /// XmlIgnore keeps the flag itself out of the XML. Example: IsSuccess = true with this left
        /// false sends no IsSuccess element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSuccessSpecified {
            get {
                return this.isSuccessFieldSpecified;
            }
            set {
                this.isSuccessFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Holds at most one nested V_User record; a null value is written as an xsi:nil element,
        /// and V_User's own XmlType places its child elements in the Rallerex.Entity namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public V_User UserInfo {
            get {
                return this.userInfoField;
            }
            set {
                this.userInfoField = value;
            }
        }
        
        /// <summary>
        /// Serialized as a wrapper element named UserModels whose child items use the
        /// Rallerex.Entity namespace. XmlArray IsNullable writes a null array as an xsi:nil
        /// wrapper, while an empty array gives an empty wrapper, so readers should expect either
        /// null or a zero-length array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Function[] UserModels {
            get {
                return this.userModelsField;
            }
            set {
                this.userModelsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class V_User {
        
        /// <summary>
        /// V_User is one user record in the Rallerex.Entity namespace, reached here through
        /// WinCECurrentUser.UserInfo. String and int? members are marked IsNullable so null travels
        /// as xsi:nil; the plain int members _cEmpID, _iEmpSex and _iSysInnerUser have no Specified
        /// flag in this code and no nil form, and hold 0 on a new instance.
        /// </summary>
        private string _WareHouseNamesField;
        
        /// <summary>
        /// _WareHouseNos and _WareHouseNames are single strings rather than arrays, so each
        /// serializes as one element and nothing in this type splits or joins their contents.
        /// </summary>
        private string _WareHouseNosField;
        
        /// <summary>
        /// Declared int?, paired with IsNullable=true on its property, so an absent value is sent
        /// as xsi:nil rather than as 0; readers must check HasValue before using it.
        /// </summary>
        private System.Nullable<int> _cDepParentIDField;
        
        /// <summary>
        /// Same nullable rule as _cDepParentID: null and 0 are different values on the wire and
        /// after reading.
        /// </summary>
        private System.Nullable<int> _cDepartmentIDField;
        
        private string _cDepartmentNameField;
        
        private string _cEmpAddressField;
        
        private string _cEmpDutyField;
        
        /// <summary>
        /// Unlike the nullable IDs above, _cEmpID is a plain int and cannot represent an absent
        /// value; an instance whose ID was never set carries 0.
        /// </summary>
        private int _cEmpIDField;
        
        private string _cEmpLoginNameField;
        
        private string _cEmpNameField;
        
        private string _cEmpPasswordField;
        
        private string _cEmpTelphoneField;
        
        private string _cNowAddressField;
        
        /// <summary>
        /// _cRoleID is int? while _cRoleName is a separate string; the two are independent members
        /// and nothing here keeps them consistent.
        /// </summary>
        private System.Nullable<int> _cRoleIDField;
        
        private string _cRoleNameField;
        
        /// <summary>
        /// _iEmpActive is int? in this type but a plain int in V_WareHouse, so code copying between
        /// the two must decide what a null here becomes.
        /// </summary>
        private System.Nullable<int> _iEmpActiveField;
        
        private int _iEmpSexField;
        
        private int _iSysInnerUserField;
        
        /// <summary>
        /// XmlSerializer writes elements in declaration order, and this type's members run in
        /// ordinal order, with uppercase-initial names such as _WareHouseNames before lowercase
        /// ones such as _cDepParentID; new members should be placed to keep that sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _WareHouseNames {
            get {
                return this._WareHouseNamesField;
            }
            set {
                this._WareHouseNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _WareHouseNos {
            get {
                return this._WareHouseNosField;
            }
            set {
                this._WareHouseNosField = value;
            }
        }
        
        /// <summary>
        /// Sorted ahead of _cDepartmentID because ordinal comparison puts uppercase 'P' (after
        /// "_cDep") before lowercase 'a'; a case-insensitive sort would reverse the two.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _cDepParentID {
            get {
                return this._cDepParentIDField;
            }
            set {
                this._cDepParentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _cDepartmentID {
            get {
                return this._cDepartmentIDField;
            }
            set {
                this._cDepartmentIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cDepartmentName {
            get {
                return this._cDepartmentNameField;
            }
            set {
                this._cDepartmentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cEmpAddress {
            get {
                return this._cEmpAddressField;
            }
            set {
                this._cEmpAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cEmpDuty {
            get {
                return this._cEmpDutyField;
            }
            set {
                this._cEmpDutyField = value;
            }
        }
        
        /// <summary>
        /// No XmlElement attribute: the element name still defaults to the property name, and as a
        /// non-nullable int it has no nil form, so it is written with its current value whenever
        /// the object is serialized.
        /// </summary>
        public int _cEmpID {
            get {
                return this._cEmpIDField;
            }
            set {
                this._cEmpIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cEmpLoginName {
            get {
                return this._cEmpLoginNameField;
            }
            set {
                this._cEmpLoginNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cEmpName {
            get {
                return this._cEmpNameField;
            }
            set {
                this._cEmpNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cEmpPassword {
            get {
                return this._cEmpPasswordField;
            }
            set {
                this._cEmpPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cEmpTelphone {
            get {
                return this._cEmpTelphoneField;
            }
            set {
                this._cEmpTelphoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cNowAddress {
            get {
                return this._cNowAddressField;
            }
            set {
                this._cNowAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _cRoleID {
            get {
                return this._cRoleIDField;
            }
            set {
                this._cRoleIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cRoleName {
            get {
                return this._cRoleNameField;
            }
            set {
                this._cRoleNameField = value;
            }
        }
        
        /// <summary>
        /// IsNullable=true on an int? lets a missing active flag be sent as xsi:nil instead of a
        /// number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _iEmpActive {
            get {
                return this._iEmpActiveField;
            }
            set {
                this._iEmpActiveField = value;
            }
        }
        
        /// <summary>
        /// _iEmpSex and _iSysInnerUser are plain ints with no nil form; when the sender omits
        /// either element the property keeps the value it had, 0 for a new instance.
        /// </summary>
        public int _iEmpSex {
            get {
                return this._iEmpSexField;
            }
            set {
                this._iEmpSexField = value;
            }
        }
        
        public int _iSysInnerUser {
            get {
                return this._iSysInnerUserField;
            }
            set {
                this._iSysInnerUserField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class V_Scrap {
        
        /// <summary>
        /// V_Scrap is a flat record in the Rallerex.Entity namespace that puts item identifiers,
        /// quantities, product times and product description fields in one row. Strings and
        /// nullable members carry IsNullable so null is written as xsi:nil; the int, decimal and
        /// DateTime members are value types that always hold a value.
        /// </summary>
        private string _BarCodeField;
        
        private string _BatchNoField;
        
        private string _BinNameField;
        
        private string _BinNoField;
        
        /// <summary>
        /// _CompanyBuyID and _CompanySaleID are optional (int?), while _CompanyID, which sorts
        /// between them, is a required int.
        /// </summary>
        private System.Nullable<int> _CompanyBuyIDField;
        
        private int _CompanyIDField;
        
        private System.Nullable<int> _CompanySaleIDField;
        
        /// <summary>
        /// Quantities (_Counts, _InCounts, _ProductCounts) and measures (_Volume, _Weight) use
        /// decimal, so a value such as 0.1 round-trips exactly through the XML text form instead of
        /// picking up binary floating-point error.
        /// </summary>
        private decimal _CountsField;
        
        private int _CreateIDField;
        
        /// <summary>
        /// _CreateTime is a non-nullable DateTime, so a record built without setting it carries
        /// DateTime.MinValue rather than nil.
        /// </summary>
        private System.DateTime _CreateTimeField;
        
        /// <summary>
        /// _DurationPeriod is int?, so a null here and a zero period are distinct on the wire.
        /// </summary>
        private System.Nullable<int> _DurationPeriodField;
        
        /// <summary>
        /// _HuoZhu (string) and _HuoZhuID (int) are separate members; setting one does not update
        /// the other.
        /// </summary>
        private string _HuoZhuField;
        
        private int _HuoZhuIDField;
        
        private decimal _InCountsField;
        
        private int _OrderIDField;
        
        private string _PalletCodeField;
        
        /// <summary>
        /// _PalletID is optional here (int?), whereas PalletDetail declares a member of the same
        /// name as a required int.
        /// </summary>
        private System.Nullable<int> _PalletIDField;
        
        /// <summary>
        /// _ProductBTime and _ProductETime are DateTime? and each may be null independently, so
        /// readers must check both before using either.
        /// </summary>
        private System.Nullable<System.DateTime> _ProductBTimeField;
        
        private decimal _ProductCountsField;
        
        private System.Nullable<System.DateTime> _ProductETimeField;
        
        private int _ProductIDField;
        
        private int _ScrapIDField;
        
        private decimal _VolumeField;
        
        private decimal _WeightField;
        
        private string _cCompaniesNameField;
        
        private string _cEmpNameField;
        
        private string _cMinimumPackField;
        
        private string _cProductBrevityNoField;
        
        private string _cProductClassCodeField;
        
        /// <summary>
        /// _cProductClassID is a required int while _cProductClassCode beside it is a nullable
        /// string; ProductClass declares the same pair with the same types.
        /// </summary>
        private int _cProductClassIDField;
        
        private string _cProductCodeField;
        
        private string _cProductNameField;
        
        private string _cProductPhotoField;
        
        private string _cProductReserveCodeField;
        
        private string _cProductSpecificationsField;
        
        /// <summary>
        /// Elements are emitted in this declaration order: every uppercase-initial member from
        /// _BarCode to _Weight, then the lowercase _c members, which is ordinal rather than
        /// case-insensitive alphabetical order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BarCode {
            get {
                return this._BarCodeField;
            }
            set {
                this._BarCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BatchNo {
            get {
                return this._BatchNoField;
            }
            set {
                this._BatchNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BinName {
            get {
                return this._BinNameField;
            }
            set {
                this._BinNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BinNo {
            get {
                return this._BinNoField;
            }
            set {
                this._BinNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _CompanyBuyID {
            get {
                return this._CompanyBuyIDField;
            }
            set {
                this._CompanyBuyIDField = value;
            }
        }
        
        public int _CompanyID {
            get {
                return this._CompanyIDField;
            }
            set {
                this._CompanyIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _CompanySaleID {
            get {
                return this._CompanySaleIDField;
            }
            set {
                this._CompanySaleIDField = value;
            }
        }
        
        /// <summary>
        /// Decimal members are written through XmlConvert in invariant culture, so 12.5 always
        /// appears as "12.5" whatever the device's regional settings.
        /// </summary>
        public decimal _Counts {
            get {
                return this._CountsField;
            }
            set {
                this._CountsField = value;
            }
        }
        
        public int _CreateID {
            get {
                return this._CreateIDField;
            }
            set {
                this._CreateIDField = value;
            }
        }
        
        /// <summary>
        /// Being a plain DateTime, _CreateTime is serialized in xs:dateTime text form on every
        /// write and has no nil form.
        /// </summary>
        public System.DateTime _CreateTime {
            get {
                return this._CreateTimeField;
            }
            set {
                this._CreateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _DurationPeriod {
            get {
                return this._DurationPeriodField;
            }
            set {
                this._DurationPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _HuoZhu {
            get {
                return this._HuoZhuField;
            }
            set {
                this._HuoZhuField = value;
            }
        }
        
        public int _HuoZhuID {
            get {
                return this._HuoZhuIDField;
            }
            set {
                this._HuoZhuIDField = value;
            }
        }
        
        public decimal _InCounts {
            get {
                return this._InCountsField;
            }
            set {
                this._InCountsField = value;
            }
        }
        
        public int _OrderID {
            get {
                return this._OrderIDField;
            }
            set {
                this._OrderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PalletCode {
            get {
                return this._PalletCodeField;
            }
            set {
                this._PalletCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _PalletID {
            get {
                return this._PalletIDField;
            }
            set {
                this._PalletIDField = value;
            }
        }
        
        /// <summary>
        /// Null is sent as an xsi:nil element; a non-null value uses the same xs:dateTime text form
        /// as _CreateTime.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> _ProductBTime {
            get {
                return this._ProductBTimeField;
            }
            set {
                this._ProductBTimeField = value;
            }
        }
        
        public decimal _ProductCounts {
            get {
                return this._ProductCountsField;
            }
            set {
                this._ProductCountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> _ProductETime {
            get {
                return this._ProductETimeField;
            }
            set {
                this._ProductETimeField = value;
            }
        }
        
        public int _ProductID {
            get {
                return this._ProductIDField;
            }
            set {
                this._ProductIDField = value;
            }
        }
        
        /// <summary>
        /// _ScrapID, like _OrderID and _ProductID, is a required int whose only unset value on a
        /// new instance is 0.
        /// </summary>
        public int _ScrapID {
            get {
                return this._ScrapIDField;
            }
            set {
                this._ScrapIDField = value;
            }
        }
        
        public decimal _Volume {
            get {
                return this._VolumeField;
            }
            set {
                this._VolumeField = value;
            }
        }
        
        public decimal _Weight {
            get {
                return this._WeightField;
            }
            set {
                this._WeightField = value;
            }
        }
        
        /// <summary>
        /// From here on the lowercase _c members follow all uppercase ones; _cCompaniesName sorts
        /// before _cEmpName because 'C' precedes 'E'.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cCompaniesName {
            get {
                return this._cCompaniesNameField;
            }
            set {
                this._cCompaniesNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cEmpName {
            get {
                return this._cEmpNameField;
            }
            set {
                this._cEmpNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cMinimumPack {
            get {
                return this._cMinimumPackField;
            }
            set {
                this._cMinimumPackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductBrevityNo {
            get {
                return this._cProductBrevityNoField;
            }
            set {
                this._cProductBrevityNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductClassCode {
            get {
                return this._cProductClassCodeField;
            }
            set {
                this._cProductClassCodeField = value;
            }
        }
        
        /// <summary>
        /// Plain int with no nil form, unlike the nullable strings around it.
        /// </summary>
        public int _cProductClassID {
            get {
                return this._cProductClassIDField;
            }
            set {
                this._cProductClassIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductCode {
            get {
                return this._cProductCodeField;
            }
            set {
                this._cProductCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductName {
            get {
                return this._cProductNameField;
            }
            set {
                this._cProductNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductPhoto {
            get {
                return this._cProductPhotoField;
            }
            set {
                this._cProductPhotoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductReserveCode {
            get {
                return this._cProductReserveCodeField;
            }
            set {
                this._cProductReserveCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductSpecifications {
            get {
                return this._cProductSpecificationsField;
            }
            set {
                this._cProductSpecificationsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class ProductClass {
        
        /// <summary>
        /// ProductClass is a record in the Rallerex.Entity namespace that carries both an ID and a
        /// code for itself and both an ID and a code for a parent entry. The type keeps no link
        /// between the ID and code forms, so callers changing one must set the other themselves.
        /// </summary>
        private string _cProductClassBrevityField;
        
        private string _cProductClassCodeField;
        
        private int _cProductClassIDField;
        
        private string _cProductClassNameField;
        
        private string _cProductClassParentCodeField;
        
        /// <summary>
        /// _cProductClassParentID is a plain int with no nil form, so an entry without a parent
        /// still sends a number, 0 for a new instance.
        /// </summary>
        private int _cProductClassParentIDField;
        
        /// <summary>
        /// _iClassActive is an int, not a bool, so it serializes as a number and any value passes;
        /// the meaning of each value is defined outside this type.
        /// </summary>
        private int _iClassActiveField;
        
        /// <summary>
        /// Member order is ordinal: _cProductClassBrevity, _cProductClassCode, _cProductClassID,
        /// _cProductClassName, then the two parent members and _iClassActive; 'C' in Code sorts
        /// before 'I' in ID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductClassBrevity {
            get {
                return this._cProductClassBrevityField;
            }
            set {
                this._cProductClassBrevityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductClassCode {
            get {
                return this._cProductClassCodeField;
            }
            set {
                this._cProductClassCodeField = value;
            }
        }
        
        public int _cProductClassID {
            get {
                return this._cProductClassIDField;
            }
            set {
                this._cProductClassIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductClassName {
            get {
                return this._cProductClassNameField;
            }
            set {
                this._cProductClassNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cProductClassParentCode {
            get {
                return this._cProductClassParentCodeField;
            }
            set {
                this._cProductClassParentCodeField = value;
            }
        }
        
        public int _cProductClassParentID {
            get {
                return this._cProductClassParentIDField;
            }
            set {
                this._cProductClassParentIDField = value;
            }
        }
        
        public int _iClassActive {
            get {
                return this._iClassActiveField;
            }
            set {
                this._iClassActiveField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class SystemSet {
        
        /// <summary>
        /// SystemSet is a single entry: _SysID identifies it, and _SysName and _SysValue are both
        /// strings, so any typed setting must be parsed by the caller, and either string may arrive
        /// as null via xsi:nil.
        /// </summary>
        private int _SysIDField;
        
        private string _SysNameField;
        
        private string _SysValueField;
        
        public int _SysID {
            get {
                return this._SysIDField;
            }
            set {
                this._SysIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _SysName {
            get {
                return this._SysNameField;
            }
            set {
                this._SysNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _SysValue {
            get {
                return this._SysValueField;
            }
            set {
                this._SysValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class PalletDetail {
        
        /// <summary>
        /// PalletDetail is a flat record in the Rallerex.Entity namespace keyed by _DetailID and
        /// linked to _PalletID and _ProductID, all required ints. Only four members can be null:
        /// _BarCode, _BatchNo and the two product times.
        /// </summary>
        private string _BarCodeField;
        
        private string _BatchNoField;
        
        private int _CompanyIDField;
        
        private int _CreateIDField;
        
        /// <summary>
        /// _CreateTime is required and holds DateTime.MinValue on a new instance until it is set.
        /// </summary>
        private System.DateTime _CreateTimeField;
        
        private int _DetailIDField;
        
        private int _HuoZhuIDField;
        
        /// <summary>
        /// _InOutCounts and _ProductCounts are decimals with no range check here; any value,
        /// including a negative one, serializes unchanged.
        /// </summary>
        private decimal _InOutCountsField;
        
        private int _PalletIDField;
        
        private System.Nullable<System.DateTime> _ProductBTimeField;
        
        private decimal _ProductCountsField;
        
        private System.Nullable<System.DateTime> _ProductETimeField;
        
        private int _ProductIDField;
        
        /// <summary>
        /// Same ordering rule as the other types: uppercase-initial members in ordinal order,
        /// _BarCode through _ProductID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BarCode {
            get {
                return this._BarCodeField;
            }
            set {
                this._BarCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _BatchNo {
            get {
                return this._BatchNoField;
            }
            set {
                this._BatchNoField = value;
            }
        }
        
        public int _CompanyID {
            get {
                return this._CompanyIDField;
            }
            set {
                this._CompanyIDField = value;
            }
        }
        
        public int _CreateID {
            get {
                return this._CreateIDField;
            }
            set {
                this._CreateIDField = value;
            }
        }
        
        public System.DateTime _CreateTime {
            get {
                return this._CreateTimeField;
            }
            set {
                this._CreateTimeField = value;
            }
        }
        
        public int _DetailID {
            get {
                return this._DetailIDField;
            }
            set {
                this._DetailIDField = value;
            }
        }
        
        public int _HuoZhuID {
            get {
                return this._HuoZhuIDField;
            }
            set {
                this._HuoZhuIDField = value;
            }
        }
        
        public decimal _InOutCounts {
            get {
                return this._InOutCountsField;
            }
            set {
                this._InOutCountsField = value;
            }
        }
        
        /// <summary>
        /// Required int here, whereas V_Scrap's _PalletID is int?; a PalletDetail always sends a
        /// pallet number.
        /// </summary>
        public int _PalletID {
            get {
                return this._PalletIDField;
            }
            set {
                this._PalletIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> _ProductBTime {
            get {
                return this._ProductBTimeField;
            }
            set {
                this._ProductBTimeField = value;
            }
        }
        
        public decimal _ProductCounts {
            get {
                return this._ProductCountsField;
            }
            set {
                this._ProductCountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> _ProductETime {
            get {
                return this._ProductETimeField;
            }
            set {
                this._ProductETimeField = value;
            }
        }
        
        public int _ProductID {
            get {
                return this._ProductIDField;
            }
            set {
                this._ProductIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Logic")]
    public partial class VersionInfomation {
        
        /// <summary>
        /// VersionInfomation lives in the Rallerex.Logic namespace, not Rallerex.Entity, and its
        /// lowercase property names are the element names as written; no property sets an explicit
        /// element name, so renaming a property in any type here renames its XML element.
        /// </summary>
        private string ownerField;
        
        private string supportField;
        
        /// <summary>
        /// version is a string, so comparing two versions needs parsing by the caller; plain string
        /// comparison would put "10" before "9".
        /// </summary>
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string support {
            get {
                return this.supportField;
            }
            set {
                this.supportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class StockInOutOrder {
        
        /// <summary>
        /// StockInOutOrder is a record in the Rallerex.Entity namespace with a numeric _OrderID and
        /// a string _OrderNo, plus _SourceOrderNo as a second order number. Only _OrderNo,
        /// _SourceOrderNo and _SalesID can be null; every other member is a required value.
        /// </summary>
        private int _CompanyIDField;
        
        private int _CreateIDField;
        
        private System.DateTime _CreateTimeField;
        
        /// <summary>
        /// _InOutType and _OrderStatus are plain ints rather than enums, so no set of allowed
        /// values is checked during serialization and an unknown code deserializes without error.
        /// </summary>
        private int _InOutTypeField;
        
        private int _OrderIDField;
        
        private string _OrderNoField;
        
        private int _OrderStatusField;
        
        /// <summary>
        /// _SalesID is int?, so an order without one sends xsi:nil instead of 0.
        /// </summary>
        private System.Nullable<int> _SalesIDField;
        
        private string _SourceOrderNoField;
        
        /// <summary>
        /// Declaration order is ordinal here too: _CompanyID through _SourceOrderNo, all
        /// uppercase-initial.
        /// </summary>
        public int _CompanyID {
            get {
                return this._CompanyIDField;
            }
            set {
                this._CompanyIDField = value;
            }
        }
        
        public int _CreateID {
            get {
                return this._CreateIDField;
            }
            set {
                this._CreateIDField = value;
            }
        }
        
        public System.DateTime _CreateTime {
            get {
                return this._CreateTimeField;
            }
            set {
                this._CreateTimeField = value;
            }
        }
        
        public int _InOutType {
            get {
                return this._InOutTypeField;
            }
            set {
                this._InOutTypeField = value;
            }
        }
        
        public int _OrderID {
            get {
                return this._OrderIDField;
            }
            set {
                this._OrderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _OrderNo {
            get {
                return this._OrderNoField;
            }
            set {
                this._OrderNoField = value;
            }
        }
        
        public int _OrderStatus {
            get {
                return this._OrderStatusField;
            }
            set {
                this._OrderStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _SalesID {
            get {
                return this._SalesIDField;
            }
            set {
                this._SalesIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _SourceOrderNo {
            get {
                return this._SourceOrderNoField;
            }
            set {
                this._SourceOrderNoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class V_WareHouse {
        
        /// <summary>
        /// V_WareHouse combines descriptive strings with decimal capacity and total figures,
        /// including the suffixed _TotalCounts_O/_U, _Volume_O/_U and _Weight_O/_U members. None of
        /// these figures is computed or cross-checked in this type, so each holds exactly what the
        /// sender supplied.
        /// </summary>
        private int _BinPathField;
        
        private string _LinkManField;
        
        private string _LinkPhoneField;
        
        private string _MemosField;
        
        private string _ProductTypeField;
        
        private string _ProductTypeNameField;
        
        private decimal _TotalCountsField;
        
        private decimal _TotalCounts_OField;
        
        private decimal _TotalCounts_UField;
        
        private decimal _Volume_OField;
        
        private decimal _Volume_UField;
        
        private string _WHAddressField;
        
        private string _WHNameField;
        
        private string _WHNoField;
        
        /// <summary>
        /// _WHType is an int with a separate _WHTypeName string, and _ProductType a string with
        /// _ProductTypeName; each code and name pair are independent members that nothing here
        /// keeps in step.
        /// </summary>
        private int _WHTypeField;
        
        private string _WHTypeNameField;
        
        private decimal _WHVolumeField;
        
        private decimal _WHWeightField;
        
        private int _WareHouseIDField;
        
        private decimal _Weight_OField;
        
        private decimal _Weight_UField;
        
        /// <summary>
        /// _WparentID is a plain int with no nil form; an unset instance carries 0.
        /// </summary>
        private int _WparentIDField;
        
        /// <summary>
        /// _iEmpActive is an int here, whereas V_User's member of the same name is int?, so a
        /// warehouse record always sends a number.
        /// </summary>
        private int _iEmpActiveField;
        
        /// <summary>
        /// _status is a nullable string and is declared last because lowercase 's' follows every
        /// other member's leading character in ordinal order.
        /// </summary>
        private string _statusField;
        
        /// <summary>
        /// _WHAddress through _WHWeight come before _WareHouseID because uppercase 'H' sorts before
        /// lowercase 'a'; keep that when adding members.
        /// </summary>
        public int _BinPath {
            get {
                return this._BinPathField;
            }
            set {
                this._BinPathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _LinkMan {
            get {
                return this._LinkManField;
            }
            set {
                this._LinkManField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _LinkPhone {
            get {
                return this._LinkPhoneField;
            }
            set {
                this._LinkPhoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _Memos {
            get {
                return this._MemosField;
            }
            set {
                this._MemosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _ProductType {
            get {
                return this._ProductTypeField;
            }
            set {
                this._ProductTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _ProductTypeName {
            get {
                return this._ProductTypeNameField;
            }
            set {
                this._ProductTypeNameField = value;
            }
        }
        
        /// <summary>
        /// The three _TotalCounts members are decimals sent in invariant-culture text; _TotalCounts
        /// sorts first because it is a prefix of the other two.
        /// </summary>
        public decimal _TotalCounts {
            get {
                return this._TotalCountsField;
            }
            set {
                this._TotalCountsField = value;
            }
        }
        
        public decimal _TotalCounts_O {
            get {
                return this._TotalCounts_OField;
            }
            set {
                this._TotalCounts_OField = value;
            }
        }
        
        public decimal _TotalCounts_U {
            get {
                return this._TotalCounts_UField;
            }
            set {
                this._TotalCounts_UField = value;
            }
        }
        
        public decimal _Volume_O {
            get {
                return this._Volume_OField;
            }
            set {
                this._Volume_OField = value;
            }
        }
        
        public decimal _Volume_U {
            get {
                return this._Volume_UField;
            }
            set {
                this._Volume_UField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _WHAddress {
            get {
                return this._WHAddressField;
            }
            set {
                this._WHAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _WHName {
            get {
                return this._WHNameField;
            }
            set {
                this._WHNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _WHNo {
            get {
                return this._WHNoField;
            }
            set {
                this._WHNoField = value;
            }
        }
        
        public int _WHType {
            get {
                return this._WHTypeField;
            }
            set {
                this._WHTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _WHTypeName {
            get {
                return this._WHTypeNameField;
            }
            set {
                this._WHTypeNameField = value;
            }
        }
        
        public decimal _WHVolume {
            get {
                return this._WHVolumeField;
            }
            set {
                this._WHVolumeField = value;
            }
        }
        
        public decimal _WHWeight {
            get {
                return this._WHWeightField;
            }
            set {
                this._WHWeightField = value;
            }
        }
        
        public int _WareHouseID {
            get {
                return this._WareHouseIDField;
            }
            set {
                this._WareHouseIDField = value;
            }
        }
        
        public decimal _Weight_O {
            get {
                return this._Weight_OField;
            }
            set {
                this._Weight_OField = value;
            }
        }
        
        public decimal _Weight_U {
            get {
                return this._Weight_UField;
            }
            set {
                this._Weight_UField = value;
            }
        }
        
        public int _WparentID {
            get {
                return this._WparentIDField;
            }
            set {
                this._WparentIDField = value;
            }
        }
        
        public int _iEmpActive {
            get {
                return this._iEmpActiveField;
            }
            set {
                this._iEmpActiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _status {
            get {
                return this._statusField;
            }
            set {
                this._statusField = value;
            }
        }
    }
}
