/*
 * Holds a SOAP client proxy for the Rallerex service and the plain records it exchanges. Each
 * proxy method packs its arguments into an object array in parameter order and hands it, with the
 * operation name, to the inherited Invoke. Invoke posts a wrapped document/literal SOAP 1.1
 * request to Url, blocks until the reply is parsed, and returns an array whose first slot the
 * method casts to its return type. Every operation takes a string key as its last argument and
 * passes it on unchanged. The record classes hold no logic, so their property names, types and
 * nullability alone decide the wire format.
 */
namespace Rallerex.WinCE.RallerexServices {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IRallerexServices", Namespace="http://tempuri.org/")]
    public partial class RallerexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// SOAP 1.1 client of the Rallerex web service. IOServices.WCF_Connection sets Url from the
        /// configured server address before any call.
        /// </summary>
        public RallerexServices() {
            // The default endpoint is a loopback address. On a handheld, loopback is the device
            // itself, so a call made before Url is replaced goes to the device rather than the
            // server, and it fails unless something there answers.
            this.Url = "http://localhost/RallerexServices.svc";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IRallerexServices/Connection", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Connection([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // Invoke looks up this proxy's method by the name passed in, so the string must stay
            // equal to the C# method name. It then serializes the array against the parameter list
            // and sends the request synchronously. A SOAP fault in the reply raises SoapException,
            // and a transport failure raises WebException, so no result reaches the cast in either
            // case.
            object[] results = this.Invoke("Connection", new object[] {
                        key});
            // results[0] holds the return value; later slots would hold out or ref parameters, and
            // this operation has none. Because the return element is nillable, a nil reply comes
            // back as null rather than as an empty string, so the caller has to handle both.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IRallerexServices/Login", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WinCECurrentUser Login([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string loginName, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string password, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // Invoke pairs values with parameters by position, so the array must list loginName,
            // password and key in exactly this order. Swapping two entries compiles, since all
            // three are strings, and silently sends each value under the other's element name.
            object[] results = this.Invoke("Login", new object[] {
                        loginName,
                        password,
                        key});
            // A nil response element becomes null here, so reading members of the returned user
            // without a null test can throw NullReferenceException.
            return ((WinCECurrentUser)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IRallerexServices/SearchCheckPlans", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
        public V_CheckPlan[] SearchCheckPlans([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] V_User user, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // The user record goes out as a nested element built from its public properties.
            // Passing null sends a nil element rather than omitting it, because the parameter is
            // marked nillable.
            object[] results = this.Invoke("SearchCheckPlans", new object[] {
                        user,
                        key});
            // The reply is a wrapped array whose items sit in the data-contract namespace named on
            // the return attribute. A nil array comes back as null, while an empty one comes back
            // as a zero-length array, so a loop over the result needs a null test first.
            return ((V_CheckPlan[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IRallerexServices/SearchProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public V_Product SearchProduct([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string productCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // productCode is sent as text. A null goes out as nil and an empty string as an empty
            // element, so the two cases stay distinct on the wire.
            object[] results = this.Invoke("SearchProduct", new object[] {
                        productCode,
                        key});
            // A single record is built from the reply's child elements, and any element the reply
            // leaves out keeps its default in the new object. A nil reply yields null.
            return ((V_Product)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IRallerexServices/SearchCompany", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Company SearchCompany(int companyID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool companyIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // companyIDSpecified is not written as an element of its own; the serializer treats it
            // as the presence flag for companyID. Passing false drops the companyID element, so
            // the service gets no ID even if companyID holds, say, 42. Passing true with 0 sends
            // an explicit 0.
            object[] results = this.Invoke("SearchCompany", new object[] {
                        companyID,
                        companyIDSpecified,
                        key});
            // The cast cannot fail on a well-formed reply, because the return attribute makes the
            // serializer build a Company; the only other outcome is null for a nil element.
            return ((Company)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IRallerexServices/StockCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExecuteResult StockCheck([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CheckDetail detail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] V_User user, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // This call blocks the calling thread until the reply arrives or the inherited Timeout
            // runs out, which is 100 seconds unless it is changed. Run from a UI thread, it
            // freezes the screen for that whole time.
            object[] results = this.Invoke("StockCheck", new object[] {
                        detail,
                        user,
                        key});
            // StockCheck and the three delete operations all return ExecuteResult, so code that
            // interprets the outcome can be shared among them. The proxy itself reads nothing
            // inside the record.
            return ((ExecuteResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IRallerexServices/DeleteCheckDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExecuteResult DeleteCheckDetail(int checkID, [System.Xml.Serialization.XmlIgnoreAttribute()] bool checkIDSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string planNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] V_User user, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // checkIDSpecified sits right after checkID in both the signature and the array, which
            // keeps the positional pairing intact. If the flag is false, the checkID element is
            // dropped and the service receives no ID, even when planNo and user are filled in.
            object[] results = this.Invoke("DeleteCheckDetail", new object[] {
                        checkID,
                        checkIDSpecified,
                        planNo,
                        user,
                        key});
            // No argument is checked before the round trip. A null planNo or user still produces a
            // request, carrying nil elements in their places.
            return ((ExecuteResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IRallerexServices/DeleteCheckDetailAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExecuteResult DeleteCheckDetailAll([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] V_User user, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string planNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // Here the order is user, planNo, key, while DeleteCheckDetail takes planNo before
            // user. Since user and planNo have different types, a caller who mixes up the two
            // signatures gets a compile error rather than a wrong request.
            object[] results = this.Invoke("DeleteCheckDetailAll", new object[] {
                        user,
                        planNo,
                        key});
            // Whatever status the returned record carries passes straight to the caller. Only a
            // fault or a transport error raises an exception, so the record has to be read to
            // learn the outcome.
            return ((ExecuteResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IRallerexServices/SearchCheckDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
        public V_CheckDetail[] SearchCheckDetails([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string planNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string barCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] V_User user, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // planNo comes before barCode here. Both are strings, so swapping them compiles and
            // sends each value under the other's element name.
            object[] results = this.Invoke("SearchCheckDetails", new object[] {
                        planNo,
                        barCode,
                        user,
                        key});
            // Slot 0 is null for a nil array and empty for a reply with no items, so checking only
            // Length can throw on the nil case.
            return ((V_CheckDetail[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IRallerexServices/DeleteCheckDetailByBarCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ExecuteResult DeleteCheckDetailByBarCode([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string barCode, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string planNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] V_User user, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string key) {
            // The order is barCode then planNo, the reverse of SearchCheckDetails. Both are
            // strings, so the compiler cannot catch a caller who passes them the other way round.
            object[] results = this.Invoke("DeleteCheckDetailByBarCode", new object[] {
                        barCode,
                        planNo,
                        user,
                        key});
            // If the service answers with a SOAP fault, Invoke throws before this line runs, so
            // reaching the cast means a normal reply was parsed.
            return ((ExecuteResult)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public class V_StockInOutOrderDetail {
        
        /// <summary>
        /// Fields and properties are declared in ordinal name order: uppercase-initial names first,
        /// then the lowercase "c" and "memo" names. XmlSerializer writes elements in declaration
        /// order, and a data-contract reader expects this same order by default. Inserting or
        /// moving a member out of sequence can make later elements go unread.
        /// </summary>
        private string _BatchNoField;
        
        /// <summary>
        /// Reference members start as null, not as empty strings, so calling a string method such
        /// as Trim on an unset name throws NullReferenceException.
        /// </summary>
        private string _BinNameField;
        
        /// <summary>
        /// Nullable&lt;int&gt; lets the record hold no buying company. A null is sent as nil, and a
        /// nil or missing element reads back as null. A plain int such as _CompanyIDField can only
        /// read back as 0 when it is absent.
        /// </summary>
        private System.Nullable<int> _CompanyBuyIDField;
        
        private string _CompanyBuyNameField;
        
        /// <summary>
        /// A plain int is always written, so an instance built on the device with no assignment
        /// sends 0 as the company ID.
        /// </summary>
        private int _CompanyIDField;
        
        private System.Nullable<int> _CompanySaleIDField;
        
        private string _CompanySaleNameField;
        
        private int _CreateIDField;
        
        /// <summary>
        /// If a reply leaves out this element, the field keeps DateTime.MinValue, so comparing
        /// against MinValue is the only way to spot a time that was never filled in.
        /// </summary>
        private System.DateTime _CreateTimeField;
        
        private System.Nullable<int> _DurationPeriodField;
        
        /// <summary>
        /// _HuoZhu and _HuoZhuID are independent members. Setting one leaves the other unchanged,
        /// so the text and the ID can disagree without anything here noticing.
        /// </summary>
        private string _HuoZhuField;
        
        private int _HuoZhuIDField;
        
        /// <summary>
        /// decimal keeps quantities exact in base ten, so 0.1 plus 0.2 is exactly 0.3. Converting
        /// to float or double for display or arithmetic can bring in binary rounding.
        /// </summary>
        private decimal _InOutCountsField;
        
        private int _InOutTypeField;
        
        /// <summary>
        /// _OrderDetailID and _OrderID are two separate ints, and the class keeps no link between
        /// them. A record can carry any pairing the sender chose.
        /// </summary>
        private int _OrderDetailIDField;
        
        private int _OrderIDField;
        
        private string _OrderNoField;
        
        /// <summary>
        /// This status is a plain int, unlike the nullable status in V_StockInOutDetail, so a
        /// status of 0 here cannot be told apart from one that was never sent.
        /// </summary>
        private int _OrderStatusField;
        
        /// <summary>
        /// Nullable dates read back as null when nil, so unlike _CreateTime an unknown time stays
        /// distinguishable from a real one.
        /// </summary>
        private System.Nullable<System.DateTime> _ProductBTimeField;
        
        private decimal _ProductCountsField;
        
        private System.Nullable<System.DateTime> _ProductETimeField;
        
        private int _ProductIDField;
        
        /// <summary>
        /// No member relates _ProductCounts, _RealCounts and _RealProductCounts. Each is set and
        /// sent on its own, so any difference or total must be worked out by the caller.
        /// </summary>
        private decimal _RealCountsField;
        
        private decimal _RealProductCountsField;
        
        private System.Nullable<int> _SalesIDField;
        
        private string _SalesNameField;
        
        private string _SourceOrderNoField;
        
        /// <summary>
        /// _Volume and _Weight are plain decimals with no unit attached. Both are always written
        /// and read back as 0 when absent.
        /// </summary>
        private decimal _VolumeField;
        
        private decimal _WeightField;
        
        /// <summary>
        /// The members from here on carry a lowercase c after the underscore. XML names are
        /// case-sensitive, so changing the case of any letter turns the element into a different
        /// one that no longer binds.
        /// </summary>
        private string _cCompaniesNameField;
        
        private string _cDepartmentNameField;
        
        private string _cEmpNameField;
        
        private string _cMinimumPackField;
        
        private string _cProductBrevityNoField;
        
        private string _cProductClassCodeField;
        
        /// <summary>
        /// _cProductClassID is a plain int that sits between the class code and the class name
        /// strings. It is always sent, while the two strings may be nil.
        /// </summary>
        private int _cProductClassIDField;
        
        private string _cProductClassNameField;
        
        private string _cProductCodeField;
        
        /// <summary>
        /// _cProductID is a second product ID beside _ProductID. Both are always sent, and nothing
        /// here checks that they match.
        /// </summary>
        private int _cProductIDField;
        
        private string _cProductNameField;
        
        /// <summary>
        /// This is a string, so whatever the service supplies arrives as plain text. The class does
        /// no conversion to image or binary data.
        /// </summary>
        private string _cProductPhotoField;
        
        private string _cProductReserveCodeField;
        
        private string _cProductSpecificationsField;
        
        /// <summary>
        /// _memo1 and _memo3 are decimals, while _memo2 and _memo4 are strings, so the numbered
        /// memo slots are not interchangeable. A decimal memo is always written and reads back as 0
        /// when absent.
        /// </summary>
        private decimal _memo1Field;
        
        private string _memo2Field;
        
        private decimal _memo3Field;
        
        private string _memo4Field;

        /// <summary>
        /// With IsNullable set, a null string is written as an element with xsi:nil="true" rather
        /// than left out. Both sides can therefore tell null apart from an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _BatchNo {
            // The getter hands back the stored reference; because strings are immutable, a caller
            // cannot change the record through the returned value.
            get {
                return this._BatchNoField;
            }
            set {
                // The setter does no trimming and no length check, so a 200-character batch number
                // is stored and sent exactly as given.
                this._BatchNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _BinName {
            get {
                return this._BinNameField;
            }
            set {
                this._BinNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _CompanyBuyID {
            // GetValueOrDefault() on this property yields 0 for a null ID, which merges "no
            // company" with an ID of 0. Test HasValue when the difference matters.
            get {
                return this._CompanyBuyIDField;
            }
            set {
                this._CompanyBuyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
            // This property has no XmlElement attribute, so the element takes the property name
            // and nillable stays off. For a value type, that means the element is always present.
            get {
                return this._CompanyIDField;
            }
            set {
                this._CompanyIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _CompanySaleID {
            get {
                return this._CompanySaleIDField;
            }
            set {
                this._CompanySaleIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _CompanySaleName {
            get {
                return this._CompanySaleNameField;
            }
            set {
                this._CompanySaleNameField = value;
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
            // DateTime is a value type, so the getter returns a copy. Changing the copy, for
            // example with AddDays, does not change the stored time until it is assigned back.
            get {
                return this._CreateTimeField;
            }
            set {
                this._CreateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _DurationPeriod {
            get {
                return this._DurationPeriodField;
            }
            set {
                this._DurationPeriodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
            // The setter takes any decimal, with no range check, so a count of -5 is stored and
            // sent as it is.
            set {
                this._InOutCountsField = value;
            }
        }
        
        /// <remarks/>
        public int _InOutType {
            // This is a plain int. Comparing it with == against the nullable _InOutType of
            // V_StockInOutDetail lifts the comparison, and when that side is null the result is
            // false.
            get {
                return this._InOutTypeField;
            }
            set {
                this._InOutTypeField = value;
            }
        }
        
        /// <remarks/>
        public int _OrderDetailID {
            // The ID is readable and writable like every other member, so nothing stops code from
            // changing it after the record has been received.
            get {
                return this._OrderDetailIDField;
            }
            set {
                this._OrderDetailIDField = value;
            }
        }
        
        /// <remarks/>
        public int _OrderID {
            get {
                return this._OrderIDField;
            }
            set {
                this._OrderIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
            // Reading an int member never throws, whatever the reply held; an absent element
            // simply reads as 0.
            get {
                return this._OrderStatusField;
            }
            set {
                this._OrderStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> _ProductBTime {
            // Comparing the two nullable times with < gives false when either is null, so a check
            // such as _ProductBTime < _ProductETime quietly fails over missing dates instead of
            // throwing.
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
            // _ProductID is an int that is always sent. A record created on the device and never
            // filled in carries 0 here.
            get {
                return this._ProductIDField;
            }
            set {
                this._ProductIDField = value;
            }
        }
        
        /// <remarks/>
        public decimal _RealCounts {
            get {
                return this._RealCountsField;
            }
            set {
                this._RealCountsField = value;
            }
        }
        
        /// <remarks/>
        public decimal _RealProductCounts {
            // The setter below stores the value unchanged; it does not update _RealCounts or any
            // other count.
            get {
                return this._RealProductCountsField;
            }
            set {
                this._RealProductCountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _SalesID {
            // In this record the element is _SalesID, while V_StockInOutDetail names its
            // same-typed member _SaleID. Copying between the two records therefore has to map the
            // names by hand.
            get {
                return this._SalesIDField;
            }
            set {
                this._SalesIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _SalesName {
            get {
                return this._SalesNameField;
            }
            set {
                this._SalesNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _SourceOrderNo {
            get {
                return this._SourceOrderNoField;
            }
            set {
                this._SourceOrderNoField = value;
            }
        }
        
        /// <remarks/>
        public decimal _Volume {
            // The getter returns the stored decimal as it is, with no unit conversion or rounding
            // applied.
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cCompaniesName {
            // The element name keeps the lowercase c and the plural "Companies" as written.
            // Renaming the property changes the element and breaks the binding.
            get {
                return this._cCompaniesNameField;
            }
            set {
                this._cCompaniesNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cDepartmentName {
            get {
                return this._cDepartmentNameField;
            }
            set {
                this._cDepartmentNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cEmpName {
            get {
                return this._cEmpNameField;
            }
            set {
                this._cEmpNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cMinimumPack {
            get {
                return this._cMinimumPackField;
            }
            set {
                this._cMinimumPackField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductBrevityNo {
            get {
                return this._cProductBrevityNoField;
            }
            set {
                this._cProductBrevityNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
            // Unlike the class code and name around it, this ID cannot be nil; a missing element
            // reads as 0.
            get {
                return this._cProductClassIDField;
            }
            set {
                this._cProductClassIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductClassName {
            get {
                return this._cProductClassNameField;
            }
            set {
                this._cProductClassNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
            // Returns the second product ID as stored. Nothing here keeps it in sync with
            // _ProductID.
            get {
                return this._cProductIDField;
            }
            set {
                this._cProductIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductName {
            get {
                return this._cProductNameField;
            }
            set {
                this._cProductNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductPhoto {
            get {
                return this._cProductPhotoField;
            }
            set {
                this._cProductPhotoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductReserveCode {
            get {
                return this._cProductReserveCodeField;
            }
            set {
                this._cProductReserveCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductSpecifications {
            get {
                return this._cProductSpecificationsField;
            }
            set {
                this._cProductSpecificationsField = value;
            }
        }
        
        /// <remarks/>
        public decimal _memo1 {
            // This reads 0 both when the service sent 0 and when the element was missing, because
            // a decimal memo cannot carry "no value".
            get {
                return this._memo1Field;
            }
            set {
                this._memo1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _memo2 {
            get {
                return this._memo2Field;
            }
            set {
                this._memo2Field = value;
            }
        }
        
        /// <remarks/>
        public decimal _memo3 {
            get {
                return this._memo3Field;
            }
            set {
                this._memo3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _memo4 {
            // _memo4 is the last member, so its element is written last. Any member added for the
            // service has to go where the service's order expects it.
            get {
                return this._memo4Field;
            }
            set {
                this._memo4Field = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public class V_StockInOutDetail {
        
        /// <summary>
        /// The A_ and B_ groups have matching member sets: total counts, the _O/_U splits of
        /// counts, volume and weight, WH volume and weight, iEmpActive and status. They are written
        /// as separate elements, and no relation between the groups is checked here.
        /// </summary>
        private decimal _A_TotalCountsField;
        
        /// <summary>
        /// Each total has _O and _U variants beside it, and the class stores all three as separate
        /// decimals. A total of 10 with an _O of 6 and a _U of 3 is accepted and sent unchanged,
        /// with nothing flagging that 6 + 3 is not 10.
        /// </summary>
        private decimal _A_TotalCounts_OField;
        
        private decimal _A_TotalCounts_UField;
        
        private decimal _A_Volume_OField;
        
        private decimal _A_Volume_UField;
        
        /// <summary>
        /// _A_WHVolume and _A_WHWeight have no _O/_U split, unlike the count, volume and weight
        /// members above them.
        /// </summary>
        private decimal _A_WHVolumeField;
        
        private decimal _A_WHWeightField;
        
        private decimal _A_Weight_OField;
        
        private decimal _A_Weight_UField;
        
        /// <summary>
        /// An int that is always sent. An unset value is 0.
        /// </summary>
        private int _A_iEmpActiveField;
        
        /// <summary>
        /// _A_status is free text that can be nil, so comparing it with a literal needs a
        /// null-tolerant comparison such as String.Equals(a, b).
        /// </summary>
        private string _A_statusField;
        
        /// <summary>
        /// _AreaID is an int that is always sent, while _AreaName and _AreaNo are nillable strings,
        /// so a record can carry an ID of 0 with a name filled in.
        /// </summary>
        private int _AreaIDField;
        
        private string _AreaNameField;
        
        private string _AreaNoField;
        
        private decimal _B_TotalCountsField;
        
        private decimal _B_TotalCounts_OField;
        
        private decimal _B_TotalCounts_UField;
        
        private decimal _B_Volume_OField;
        
        private decimal _B_Volume_UField;
        
        private decimal _B_WHVolumeField;
        
        private decimal _B_WHWeightField;
        
        private decimal _B_Weight_OField;
        
        private decimal _B_Weight_UField;
        
        private int _B_iEmpActiveField;
        
        private string _B_statusField;
        
        /// <summary>
        /// _BarCode may be nil. A lookup keyed on it needs a null check before use.
        /// </summary>
        private string _BarCodeField;
        
        /// <summary>
        /// The same element name appears in V_StockInOutOrderDetail, but the two classes are
        /// unrelated types, and a value must be copied member by member.
        /// </summary>
        private string _BatchNoField;
        
        /// <summary>
        /// _BinID is the numeric bin key. _BinName and _BinNo below are text that can be nil on
        /// their own, whatever the ID holds.
        /// </summary>
        private int _BinIDField;
        
        private string _BinNameField;
        
        private string _BinNoField;
        
        /// <summary>
        /// _BinPath is an int, not a string, despite the name. It is always sent and defaults to 0.
        /// </summary>
        private int _BinPathField;
        
        /// <summary>
        /// A nullable ID: a reply with a nil element leaves null here, and GetValueOrDefault()
        /// would turn that into 0.
        /// </summary>
        private System.Nullable<int> _CompanyBuyIDField;
        
        private string _CompanyBuyNameField;
        
        private int _CompanyIDField;
        
        private System.Nullable<int> _CompanySaleIDField;
        
        private string _CompanySaleNameField;
        
        private int _CreateIDField;
        
        /// <summary>
        /// A non-nullable DateTime that is always serialized. Left unset, it travels as
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime _CreateTimeField;
        
        /// <summary>
        /// _DetailID is a plain int, so a reply that leaves out the element yields 0, which cannot
        /// be told apart from a real ID of 0.
        /// </summary>
        private int _DetailIDField;
        
        private System.Nullable<int> _DurationPeriodField;
        
        private string _HuoZhuField;
        
        private int _HuoZhuIDField;
        
        private decimal _InOutCountsField;
        
        /// <summary>
        /// Nullable in this record but a plain int in V_StockInOutOrderDetail. Null means the
        /// element was nil.
        /// </summary>
        private System.Nullable<int> _InOutTypeField;
        
        /// <summary>
        /// _OrderID cannot be nil, while _OrderNo can, so a record may carry an order number with
        /// no usable ID or the other way round.
        /// </summary>
        private int _OrderIDField;
        
        private string _OrderNoField;
        
        /// <summary>
        /// A nullable order status. Read it through HasValue; reading .Value on nil throws
        /// InvalidOperationException.
        /// </summary>
        private System.Nullable<int> _OrderStatusField;
        
        /// <summary>
        /// _PalletID may be nil when the stock is not tied to a pallet value. Use HasValue before
        /// reading it.
        /// </summary>
        private System.Nullable<int> _PalletIDField;
        
        private System.Nullable<System.DateTime> _ProductBTimeField;
        
        /// <summary>
        /// _ProductCounts is separate from _InOutCounts and the total members; setting one never
        /// changes the others.
        /// </summary>
        private decimal _ProductCountsField;
        
        private System.Nullable<System.DateTime> _ProductETimeField;
        
        private int _ProductIDField;
        
        /// <summary>
        /// _ProductType is text rather than a number, so tests against it are ordinal,
        /// case-sensitive string comparisons when written with ==.
        /// </summary>
        private string _ProductTypeField;
        
        private string _ProductTypeNameField;
        
        /// <summary>
        /// Element name _SaleID, singular. The name must match the service exactly.
        /// </summary>
        private System.Nullable<int> _SaleIDField;
        
        private string _SalesNameField;
        
        /// <summary>
        /// This string is kept separate from _OrderNo, and the class does not require either one to
        /// be set.
        /// </summary>
        private string _SourceOrderNoField;
        
        /// <summary>
        /// _TotalCounts, _TotalCounts_O and _TotalCounts_U are separate decimals. This class does
        /// not compute one from the others.
        /// </summary>
        private decimal _TotalCountsField;
        
        private decimal _TotalCounts_OField;
        
        private decimal _TotalCounts_UField;
        
        /// <summary>
        /// _Volume, _Volume_O and _Volume_U, like the weight members below, are three stored
        /// decimals with no sum enforced between them.
        /// </summary>
        private decimal _VolumeField;
        
        private decimal _Volume_OField;
        
        private decimal _Volume_UField;
        
        /// <summary>
        /// _WHID, _AreaID and _BinID are always-present ints. A 0 may stand for a value that was
        /// never set.
        /// </summary>
        private int _WHIDField;
        
        /// <summary>
        /// _WHName and _WHNo are nillable text beside the always-present _WHID, so a missing
        /// warehouse shows up as 0 with null strings.
        /// </summary>
        private string _WHNameField;
        
        private string _WHNoField;
        
        /// <summary>
        /// The unprefixed _WHVolume and _WHWeight stand apart from their A_ and B_ counterparts;
        /// all three versions are sent independently.
        /// </summary>
        private decimal _WHVolumeField;
        
        private decimal _WHWeightField;
        
        private decimal _WeightField;
        
        private decimal _Weight_OField;
        
        private decimal _Weight_UField;
        
        /// <summary>
        /// This record has no _cProductID, _cProductPhoto, _cProductReserveCode or memo members,
        /// all of which V_StockInOutOrderDetail carries, so mapping between the two leaves those
        /// unset.
        /// </summary>
        private string _cCompaniesNameField;
        
        private string _cDepartmentNameField;
        
        private string _cEmpNameField;
        
        private string _cMinimumPackField;
        
        private string _cProductBrevityNoField;
        
        private string _cProductClassCodeField;
        
        private int _cProductClassIDField;
        
        private string _cProductClassNameField;
        
        private string _cProductCodeField;
        
        private string _cProductNameField;
        
        private string _cProductSpecificationsField;
        
        /// <summary>
        /// Like _A_iEmpActive and _B_iEmpActive, this is an int that is always sent and defaults to
        /// 0.
        /// </summary>
        private int _iEmpActiveField;
        
        /// <summary>
        /// _status is the last field and the last element written. Its relation to _A_status and
        /// _B_status is not modelled here.
        /// </summary>
        private string _statusField;

        /// <summary>
        /// These properties carry no XmlElement attribute, so each element takes the property name
        /// and, being a decimal, is always written, as 0 when unset.
        /// </summary>
        public decimal _A_TotalCounts {
            get {
                return this._A_TotalCountsField;
            }
            set {
                this._A_TotalCountsField = value;
            }
        }
        
        public decimal _A_TotalCounts_O {
            get {
                return this._A_TotalCounts_OField;
            }
            set {
                this._A_TotalCounts_OField = value;
            }
        }
        
        public decimal _A_TotalCounts_U {
            get {
                return this._A_TotalCounts_UField;
            }
            set {
                this._A_TotalCounts_UField = value;
            }
        }
        
        public decimal _A_Volume_O {
            get {
                return this._A_Volume_OField;
            }
            set {
                this._A_Volume_OField = value;
            }
        }
        
        public decimal _A_Volume_U {
            get {
                return this._A_Volume_UField;
            }
            set {
                this._A_Volume_UField = value;
            }
        }
        
        public decimal _A_WHVolume {
            get {
                return this._A_WHVolumeField;
            }
            set {
                this._A_WHVolumeField = value;
            }
        }
        
        public decimal _A_WHWeight {
            get {
                return this._A_WHWeightField;
            }
            set {
                this._A_WHWeightField = value;
            }
        }
        
        public decimal _A_Weight_O {
            get {
                return this._A_Weight_OField;
            }
            set {
                this._A_Weight_OField = value;
            }
        }
        
        public decimal _A_Weight_U {
            get {
                return this._A_Weight_UField;
            }
            set {
                this._A_Weight_UField = value;
            }
        }
        
        public int _A_iEmpActive {
            get {
                return this._A_iEmpActiveField;
            }
            set {
                this._A_iEmpActiveField = value;
            }
        }
        
        /// <summary>
        /// _A_status is nillable text, while _A_iEmpActive is a plain int. The two are stored
        /// apart, and the class never derives one from the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _A_status {
            get {
                return this._A_statusField;
            }
            set {
                this._A_statusField = value;
            }
        }
        
        /// <summary>
        /// _AreaID has no attribute and is a value type, so the service always receives it,
        /// including a 0 from an untouched record.
        /// </summary>
        public int _AreaID {
            get {
                return this._AreaIDField;
            }
            set {
                this._AreaIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _AreaName {
            get {
                return this._AreaNameField;
            }
            set {
                this._AreaNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _AreaNo {
            get {
                return this._AreaNoField;
            }
            set {
                this._AreaNoField = value;
            }
        }
        
        /// <summary>
        /// The B_ block repeats the A_ block member for member, eleven in each. Code that fills one
        /// side by copying must set all eleven members separately, since no helper here does it.
        /// </summary>
        public decimal _B_TotalCounts {
            get {
                return this._B_TotalCountsField;
            }
            set {
                this._B_TotalCountsField = value;
            }
        }
        
        public decimal _B_TotalCounts_O {
            get {
                return this._B_TotalCounts_OField;
            }
            set {
                this._B_TotalCounts_OField = value;
            }
        }
        
        public decimal _B_TotalCounts_U {
            get {
                return this._B_TotalCounts_UField;
            }
            set {
                this._B_TotalCounts_UField = value;
            }
        }
        
        public decimal _B_Volume_O {
            get {
                return this._B_Volume_OField;
            }
            set {
                this._B_Volume_OField = value;
            }
        }
        
        public decimal _B_Volume_U {
            get {
                return this._B_Volume_UField;
            }
            set {
                this._B_Volume_UField = value;
            }
        }
        
        public decimal _B_WHVolume {
            get {
                return this._B_WHVolumeField;
            }
            set {
                this._B_WHVolumeField = value;
            }
        }
        
        public decimal _B_WHWeight {
            get {
                return this._B_WHWeightField;
            }
            set {
                this._B_WHWeightField = value;
            }
        }
        
        public decimal _B_Weight_O {
            get {
                return this._B_Weight_OField;
            }
            set {
                this._B_Weight_OField = value;
            }
        }
        
        public decimal _B_Weight_U {
            get {
                return this._B_Weight_UField;
            }
            set {
                this._B_Weight_UField = value;
            }
        }
        
        public int _B_iEmpActive {
            get {
                return this._B_iEmpActiveField;
            }
            set {
                this._B_iEmpActiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _B_status {
            get {
                return this._B_statusField;
            }
            set {
                this._B_statusField = value;
            }
        }
        
        /// <summary>
        /// A barcode read back as null and one read back as an empty string are different values,
        /// so a lookup should test for both before using it as a key.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _BarCode {
            get {
                return this._BarCodeField;
            }
            set {
                this._BarCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _BatchNo {
            get {
                return this._BatchNoField;
            }
            set {
                this._BatchNoField = value;
            }
        }
        
        public int _BinID {
            get {
                return this._BinIDField;
            }
            set {
                this._BinIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _BinName {
            get {
                return this._BinNameField;
            }
            set {
                this._BinNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _BinNo {
            get {
                return this._BinNoField;
            }
            set {
                this._BinNoField = value;
            }
        }
        
        public int _BinPath {
            get {
                return this._BinPathField;
            }
            set {
                this._BinPathField = value;
            }
        }
        
        /// <summary>
        /// Assigning a plain int converts it implicitly to Nullable&lt;int&gt;, so _CompanyBuyID =
        /// 7 stores 7 with HasValue true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _CompanyBuyID {
            get {
                return this._CompanyBuyIDField;
            }
            set {
                this._CompanyBuyIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _CompanyBuyName {
            get {
                return this._CompanyBuyNameField;
            }
            set {
                this._CompanyBuyNameField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _CompanySaleID {
            get {
                return this._CompanySaleIDField;
            }
            set {
                this._CompanySaleIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _CompanySaleName {
            get {
                return this._CompanySaleNameField;
            }
            set {
                this._CompanySaleNameField = value;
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
        /// An unset _CreateTime sent by the device carries the minimum DateTime, which the service
        /// may reject or store as a real date.
        /// </summary>
        public System.DateTime _CreateTime {
            get {
                return this._CreateTimeField;
            }
            set {
                this._CreateTimeField = value;
            }
        }
        
        /// <summary>
        /// Returned as a plain int; callers cannot learn from this property whether the reply
        /// actually contained the element.
        /// </summary>
        public int _DetailID {
            get {
                return this._DetailIDField;
            }
            set {
                this._DetailIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _DurationPeriod {
            get {
                return this._DurationPeriodField;
            }
            set {
                this._DurationPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
        
        public decimal _InOutCounts {
            get {
                return this._InOutCountsField;
            }
            set {
                this._InOutCountsField = value;
            }
        }
        
        /// <summary>
        /// Arithmetic on this property lifts to Nullable&lt;int&gt;, so _InOutType + 1 is null
        /// whenever the type is null, not 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _InOutType {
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _OrderNo {
            get {
                return this._OrderNoField;
            }
            set {
                this._OrderNoField = value;
            }
        }
        
        /// <summary>
        /// A nil status leaves HasValue false. GetValueOrDefault(-1) is one way to give that case a
        /// value that no real status shares.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _OrderStatus {
            get {
                return this._OrderStatusField;
            }
            set {
                this._OrderStatusField = value;
            }
        }
        
        /// <summary>
        /// Assigning null clears the pallet value, and the next request then carries a nil element
        /// for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _PalletID {
            get {
                return this._PalletIDField;
            }
            set {
                this._PalletIDField = value;
            }
        }
        
        /// <summary>
        /// The begin and end times are independent nullables; either one can be null while the
        /// other holds a value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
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
        /// _ProductType and _ProductTypeName are independent strings, so setting the type does not
        /// fill in its name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _ProductType {
            get {
                return this._ProductTypeField;
            }
            set {
                this._ProductTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _ProductTypeName {
            get {
                return this._ProductTypeNameField;
            }
            set {
                this._ProductTypeNameField = value;
            }
        }
        
        /// <summary>
        /// Renaming this property to match _SalesID elsewhere would change the element name, and
        /// the service's value would then stop binding.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> _SaleID {
            get {
                return this._SaleIDField;
            }
            set {
                this._SaleIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _SalesName {
            get {
                return this._SalesNameField;
            }
            set {
                this._SalesNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _SourceOrderNo {
            get {
                return this._SourceOrderNoField;
            }
            set {
                this._SourceOrderNoField = value;
            }
        }

        /// <summary>
        /// _TotalCounts is stored as given. Setting _TotalCounts_O or _TotalCounts_U does not
        /// change it, and setting it changes neither of them.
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
        
        public decimal _Volume {
            get {
                return this._VolumeField;
            }
            set {
                this._VolumeField = value;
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
        
        /// <summary>
        /// _WHID is always sent, so a device-built record with no warehouse assigned reaches the
        /// service with 0.
        /// </summary>
        public int _WHID {
            get {
                return this._WHIDField;
            }
            set {
                this._WHIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _WHName {
            get {
                return this._WHNameField;
            }
            set {
                this._WHNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _WHNo {
            get {
                return this._WHNoField;
            }
            set {
                this._WHNoField = value;
            }
        }
        
        /// <summary>
        /// The getter returns the unprefixed warehouse volume, not _A_WHVolume or _B_WHVolume.
        /// </summary>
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
        
        public decimal _Weight {
            get {
                return this._WeightField;
            }
            set {
                this._WeightField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cCompaniesName {
            get {
                return this._cCompaniesNameField;
            }
            set {
                this._cCompaniesNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cDepartmentName {
            get {
                return this._cDepartmentNameField;
            }
            set {
                this._cDepartmentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cEmpName {
            get {
                return this._cEmpNameField;
            }
            set {
                this._cEmpNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cMinimumPack {
            get {
                return this._cMinimumPackField;
            }
            set {
                this._cMinimumPackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductBrevityNo {
            get {
                return this._cProductBrevityNoField;
            }
            set {
                this._cProductBrevityNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductClassCode {
            get {
                return this._cProductClassCodeField;
            }
            set {
                this._cProductClassCodeField = value;
            }
        }
        
        /// <summary>
        /// Like the other c-prefixed ID, this int is always written, unlike the nillable class code
        /// and name beside it.
        /// </summary>
        public int _cProductClassID {
            get {
                return this._cProductClassIDField;
            }
            set {
                this._cProductClassIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductClassName {
            get {
                return this._cProductClassNameField;
            }
            set {
                this._cProductClassNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductCode {
            get {
                return this._cProductCodeField;
            }
            set {
                this._cProductCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductName {
            get {
                return this._cProductNameField;
            }
            set {
                this._cProductNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _cProductSpecifications {
            get {
                return this._cProductSpecificationsField;
            }
            set {
                this._cProductSpecificationsField = value;
            }
        }
        
        /// <summary>
        /// _iEmpActive is read and written directly. Nothing keeps it consistent with _A_iEmpActive
        /// or _B_iEmpActive.
        /// </summary>
        public int _iEmpActive {
            get {
                return this._iEmpActiveField;
            }
            set {
                this._iEmpActiveField = value;
            }
        }
        
        /// <summary>
        /// _status is nillable text, so a string test such as _status.Length on a nil value throws
        /// NullReferenceException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string _status {
            get {
                return this._statusField;
            }
            set {
                this._statusField = value;
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public class BarCodeInfo {
        
        /// <summary>
        /// This type uses camel-case backing fields, and its element names carry no leading
        /// underscore. They are BatchNo, HuoZhu, Price, Product and SalseCompany, spelled exactly
        /// as the properties are.
        /// </summary>
        private string batchNoField;
        
        /// <summary>
        /// May be nil on the wire. Check for null before reading owner details.
        /// </summary>
        private Company huoZhuField;
        
        /// <summary>
        /// Price is always written. When the server has no price it reads back as 0, not null.
        /// </summary>
        private decimal priceField;
        
        /// <summary>
        /// The product can arrive as nil, for example when nothing matches. Callers must check it
        /// for null before dereferencing.
        /// </summary>
        private V_Product productField;
        
        /// <summary>
        /// The element name is "SalseCompany", taken from the property name as spelled. Renaming
        /// the property changes the element, and the value then stops binding.
        /// </summary>
        private Company salseCompanyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BatchNo {
            // BatchNo is the element name itself, with no underscore. Serialization relies on this
            // exact name, not on the camel-case field behind it.
            get {
                return this.batchNoField;
            }
            set {
                this.batchNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Company HuoZhu {
            // This returns a nested Company built from child elements, or null when the element
            // was nil, so chaining a member access onto it can throw.
            get {
                return this.huoZhuField;
            }
            set {
                this.huoZhuField = value;
            }
        }
        
        /// <remarks/>
        public decimal Price {
            // Price is a decimal with no nillable marking, so the getter always yields a number.
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public V_Product Product {
            // The product record is built fresh for each reply. Any changes made to it stay on the
            // device until it is sent in another request.
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Company SalseCompany {
            // HuoZhu and SalseCompany are both Company records but separate instances after
            // deserialization, even when the reply repeats the same company, so changing one does
            // not change the other.
            get {
                return this.salseCompanyField;
            }
            set {
                this.salseCompanyField = value;
            }
        }
    }
}
