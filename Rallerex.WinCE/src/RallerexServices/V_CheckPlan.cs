/*
 * Carries one check plan row as XML for the web service. The row holds the plan's IDs, warehouse,
 * area, bin, product and batch in both number (NO) and name forms, optional start and end times, a
 * status code and free text. Each public property only reads or writes its private field, and
 * XmlSerializer works through those properties alone. Unlike CheckDetail and V_CheckDetail,
 * _HuoZhuID is nullable here, so a plan can arrive with no value instead of 0. Null strings, the
 * null ID and null times are written as nil elements. _CreateID, _CreateTime, _PlanID and
 * _PlanStatus have no nil form.
 */
namespace Rallerex.WinCE.RallerexServices {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Rallerex.Entity")]
    public partial class V_CheckPlan {
        
        /// <summary>
        /// Plain int: reads 0 when the reply leaves it out.
        /// </summary>
        private int _CreateIDField;
        
        private System.DateTime _CreateTimeField;
        
        /// <summary>
        /// Text beside _HuoZhuID. The two are stored separately, and either can be null while the
        /// other is set.
        /// </summary>
        private string _HuoZhuField;
        
        /// <summary>
        /// Nullable here, while _HuoZhuID in CheckDetail and V_CheckDetail is int. Code copying a
        /// plan value into those must decide what to do with null, since an int cannot hold it.
        /// </summary>
        private System.Nullable<int> _HuoZhuIDField;
        
        /// <summary>
        /// Each NO/Name pair is stored in separate fields: _PlanAreaNO/_PlanAreaName,
        /// _PlanBinNO/_PlanBinName, _PlanWHNO/_PlanWHName and _PlanProductNO/_PlanProductName.
        /// Setting one half never changes the other.
        /// </summary>
        private string _PlanAreaNOField;
        
        private string _PlanAreaNameField;
        
        /// <summary>
        /// _PlanBatchNO may be null or empty, and no format is enforced here.
        /// </summary>
        private string _PlanBatchNOField;
        
        private string _PlanBinNOField;
        
        private string _PlanBinNameField;
        
        /// <summary>
        /// _PlanEndTime and _PlanStartTime are nullable, so an unset time is sent as nil instead of
        /// DateTime.MinValue. Nothing here compares the two.
        /// </summary>
        private System.Nullable<System.DateTime> _PlanEndTimeField;
        
        /// <summary>
        /// _PlanID is a non-nullable int, so it is read as 0 when absent and written even when 0.
        /// </summary>
        private int _PlanIDField;
        
        /// <summary>
        /// Free text with no length limit or trimming applied here.
        /// </summary>
        private string _PlanMemoField;
        
        private string _PlanNOField;
        
        private string _PlanProductNOField;
        
        private string _PlanProductNameField;
        
        private System.Nullable<System.DateTime> _PlanStartTimeField;
        
        /// <summary>
        /// _PlanStatus is a raw int code with no range check, so any number that arrives is kept.
        /// </summary>
        private int _PlanStatusField;
        
        /// <summary>
        /// _PlanTitle is stored and sent as given, with null as nil.
        /// </summary>
        private string _PlanTitleField;
        
        private string _PlanWHNOField;
        
        private string _PlanWHNameField;
        
        /// <summary>
        /// Employee text only, held separately from _CreateID.
        /// </summary>
        private string _cEmpNameField;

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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> _HuoZhuID {
            get {
                // Returns null when the plan carried no value; read .Value only after checking
                // HasValue.
                return this._HuoZhuIDField;
            }
            set {
                this._HuoZhuIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanAreaNO {
            get {
                return this._PlanAreaNOField;
            }
            set {
                this._PlanAreaNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanAreaName {
            get {
                return this._PlanAreaNameField;
            }
            set {
                this._PlanAreaNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanBatchNO {
            get {
                return this._PlanBatchNOField;
            }
            set {
                this._PlanBatchNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanBinNO {
            get {
                return this._PlanBinNOField;
            }
            set {
                this._PlanBinNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanBinName {
            get {
                return this._PlanBinNameField;
            }
            set {
                this._PlanBinNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> _PlanEndTime {
            get {
                // Null means no end time was set or received, which is distinct from any real
                // date.
                return this._PlanEndTimeField;
            }
            set {
                this._PlanEndTimeField = value;
            }
        }
        
        /// <remarks/>
        public int _PlanID {
            get {
                // Returns 0 for a plan whose ID element was missing.
                return this._PlanIDField;
            }
            set {
                this._PlanIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanMemo {
            get {
                return this._PlanMemoField;
            }
            set {
                this._PlanMemoField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanProductNO {
            get {
                return this._PlanProductNOField;
            }
            set {
                this._PlanProductNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanProductName {
            get {
                return this._PlanProductNameField;
            }
            set {
                this._PlanProductNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> _PlanStartTime {
            get {
                // Returns null when no start time was set or received.
                return this._PlanStartTimeField;
            }
            set {
                this._PlanStartTimeField = value;
            }
        }
        
        /// <remarks/>
        public int _PlanStatus {
            get {
                return this._PlanStatusField;
            }
            set {
                // Stores the status code without validating it against any list.
                this._PlanStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanTitle {
            get {
                return this._PlanTitleField;
            }
            set {
                this._PlanTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanWHNO {
            get {
                return this._PlanWHNOField;
            }
            set {
                this._PlanWHNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _PlanWHName {
            get {
                return this._PlanWHNameField;
            }
            set {
                // Plain assignment to the warehouse name field; the matching NO field is
                // untouched.
                this._PlanWHNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string _cEmpName {
            get {
                return this._cEmpNameField;
            }
            set {
                // Last setter in the class, storing the employee name as given.
                this._cEmpNameField = value;
            }
        }
    }
}
