namespace Ralvefen.UI.RewardsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miembro.consulta.replicador.elvitor.com.mx/xsd")]
    public class IxrolixLoyVoucher : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string calStatusField;
        
        private string createdField;
        
        private string createdByField;
        
        private string descriptionField;
        
        private string expirationDateField;
        
        private string idField;
        
        private string productIdField;
        
        private string productNameField;
        
        private string searchspecField;
        
        private string statusField;
        
        private string transactionIdField;
        
        private string txnCreatedDateField;
        
        private string txnProcessedDateField;
        
        private string updatedField;
        
        private string updatedByField;
        
        private string usedDateField;
        
        private string voucherNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string calStatus {
            get {
                return this.calStatusField;
            }
            set {
                this.calStatusField = value;
                this.RaisePropertyChanged("calStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
                this.RaisePropertyChanged("created");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("createdBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
                this.RaisePropertyChanged("expirationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
                this.RaisePropertyChanged("productId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("productName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string searchspec {
            get {
                return this.searchspecField;
            }
            set {
                this.searchspecField = value;
                this.RaisePropertyChanged("searchspec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
                this.RaisePropertyChanged("transactionId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string txnCreatedDate {
            get {
                return this.txnCreatedDateField;
            }
            set {
                this.txnCreatedDateField = value;
                this.RaisePropertyChanged("txnCreatedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string txnProcessedDate {
            get {
                return this.txnProcessedDateField;
            }
            set {
                this.txnProcessedDateField = value;
                this.RaisePropertyChanged("txnProcessedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string updated {
            get {
                return this.updatedField;
            }
            set {
                this.updatedField = value;
                this.RaisePropertyChanged("updated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
                this.RaisePropertyChanged("updatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string usedDate {
            get {
                return this.usedDateField;
            }
            set {
                this.usedDateField = value;
                this.RaisePropertyChanged("usedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string voucherNumber {
            get {
                return this.voucherNumberField;
            }
            set {
                this.voucherNumberField = value;
                this.RaisePropertyChanged("voucherNumber");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyMember", Namespace="http://miembro.consulta.replicador.elvitor.com.mx/xsd")]
    public class LoyMember3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ixroLixFavoriteProductField;
        
        private string sHMProgramNameField;
        
        private string contactEmailAddressField;
        
        private string createdField;
        
        private string createdByField;
        
        private string createdByNameField;
        
        private string descriptionField;
        
        private string enrollmentChannelField;
        
        private string householdIdField;
        
        private string idField;
        
        private string lastAccrualTransactionProcessedDateField;
        
        private string lastRedemptionTransactionProcessedDateField;
        
        private string lastTierUpdateDateField;
        
        private string lastTierUpdateStatusField;
        
        private string lastTransactionProcessedDateField;
        
        private string lifetimePoint1ValueField;
        
        private string lifetimePoint2ValueField;
        
        private string lifetimePoint3ValueField;
        
        private string lifetimePoint4ValueField;
        
        private string lifetimePoint5ValueField;
        
        private string lifetimePoint6ValueField;
        
        private string lifetimePoint7ValueField;
        
        private string lifetimePoint8ValueField;
        
        private object listOfIXROLIXLoyVoucherField;
        
        private object listOfContactField;
        
        private object listOfLOYMember_ContactField;
        
        private object listOfLoyMemberAttributeField;
        
        private object listOfLoyMembershipCardField;
        
        private object listOfLoyPromotionBucketField;
        
        private string memberClassField;
        
        private string memberGroupField;
        
        private string memberNumberField;
        
        private string memberPhaseField;
        
        private string memberTypeField;
        
        private string nameField;
        
        private string organizationField;
        
        private string point1ValueField;
        
        private string point2ValueField;
        
        private string point3ValueField;
        
        private string point4ValueField;
        
        private string point5ValueField;
        
        private string point6ValueField;
        
        private string point7ValueField;
        
        private string point8ValueField;
        
        private string primaryContactIdField;
        
        private string programIdField;
        
        private string programNameField;
        
        private string qualPeriodPoint1QualField;
        
        private string qualPeriodPoint2QualField;
        
        private string qualPeriodPoint3QualField;
        
        private string qualPeriodPoint4QualField;
        
        private string searchspecField;
        
        private string startDateField;
        
        private string statementMethodField;
        
        private string statusField;
        
        private string tierField;
        
        private string updatedField;
        
        private string updatedByField;
        
        private string updatedByNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string IXROLIXFavoriteProduct {
            get {
                return this.ixroLixFavoriteProductField;
            }
            set {
                this.ixroLixFavoriteProductField = value;
                this.RaisePropertyChanged("IXROLIXFavoriteProduct");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string SHMProgramName {
            get {
                return this.sHMProgramNameField;
            }
            set {
                this.sHMProgramNameField = value;
                this.RaisePropertyChanged("SHMProgramName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string contactEmailAddress {
            get {
                return this.contactEmailAddressField;
            }
            set {
                this.contactEmailAddressField = value;
                this.RaisePropertyChanged("contactEmailAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
                this.RaisePropertyChanged("created");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
                this.RaisePropertyChanged("createdBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string createdByName {
            get {
                return this.createdByNameField;
            }
            set {
                this.createdByNameField = value;
                this.RaisePropertyChanged("createdByName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string enrollmentChannel {
            get {
                return this.enrollmentChannelField;
            }
            set {
                this.enrollmentChannelField = value;
                this.RaisePropertyChanged("enrollmentChannel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string householdId {
            get {
                return this.householdIdField;
            }
            set {
                this.householdIdField = value;
                this.RaisePropertyChanged("householdId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string lastAccrualTransactionProcessedDate {
            get {
                return this.lastAccrualTransactionProcessedDateField;
            }
            set {
                this.lastAccrualTransactionProcessedDateField = value;
                this.RaisePropertyChanged("lastAccrualTransactionProcessedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string lastRedemptionTransactionProcessedDate {
            get {
                return this.lastRedemptionTransactionProcessedDateField;
            }
            set {
                this.lastRedemptionTransactionProcessedDateField = value;
                this.RaisePropertyChanged("lastRedemptionTransactionProcessedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string lastTierUpdateDate {
            get {
                return this.lastTierUpdateDateField;
            }
            set {
                this.lastTierUpdateDateField = value;
                this.RaisePropertyChanged("lastTierUpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string lastTierUpdateStatus {
            get {
                return this.lastTierUpdateStatusField;
            }
            set {
                this.lastTierUpdateStatusField = value;
                this.RaisePropertyChanged("lastTierUpdateStatus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string lastTransactionProcessedDate {
            get {
                return this.lastTransactionProcessedDateField;
            }
            set {
                this.lastTransactionProcessedDateField = value;
                this.RaisePropertyChanged("lastTransactionProcessedDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string lifetimePoint1Value {
            get {
                return this.lifetimePoint1ValueField;
            }
            set {
                this.lifetimePoint1ValueField = value;
                this.RaisePropertyChanged("lifetimePoint1Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string lifetimePoint2Value {
            get {
                return this.lifetimePoint2ValueField;
            }
            set {
                this.lifetimePoint2ValueField = value;
                this.RaisePropertyChanged("lifetimePoint2Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string lifetimePoint3Value {
            get {
                return this.lifetimePoint3ValueField;
            }
            set {
                this.lifetimePoint3ValueField = value;
                this.RaisePropertyChanged("lifetimePoint3Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string lifetimePoint4Value {
            get {
                return this.lifetimePoint4ValueField;
            }
            set {
                this.lifetimePoint4ValueField = value;
                this.RaisePropertyChanged("lifetimePoint4Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string lifetimePoint5Value {
            get {
                return this.lifetimePoint5ValueField;
            }
            set {
                this.lifetimePoint5ValueField = value;
                this.RaisePropertyChanged("lifetimePoint5Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string lifetimePoint6Value {
            get {
                return this.lifetimePoint6ValueField;
            }
            set {
                this.lifetimePoint6ValueField = value;
                this.RaisePropertyChanged("lifetimePoint6Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string lifetimePoint7Value {
            get {
                return this.lifetimePoint7ValueField;
            }
            set {
                this.lifetimePoint7ValueField = value;
                this.RaisePropertyChanged("lifetimePoint7Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string lifetimePoint8Value {
            get {
                return this.lifetimePoint8ValueField;
            }
            set {
                this.lifetimePoint8ValueField = value;
                this.RaisePropertyChanged("lifetimePoint8Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public object listOfIXROLIXLoyVoucher {
            get {
                return this.listOfIXROLIXLoyVoucherField;
            }
            set {
                this.listOfIXROLIXLoyVoucherField = value;
                this.RaisePropertyChanged("listOfIXROLIXLoyVoucher");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public object listOfContact {
            get {
                return this.listOfContactField;
            }
            set {
                this.listOfContactField = value;
                this.RaisePropertyChanged("listOfContact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public object listOfLOYMember_Contact {
            get {
                return this.listOfLOYMember_ContactField;
            }
            set {
                this.listOfLOYMember_ContactField = value;
                this.RaisePropertyChanged("listOfLOYMember_Contact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public object listOfLoyMemberAttribute {
            get {
                return this.listOfLoyMemberAttributeField;
            }
            set {
                this.listOfLoyMemberAttributeField = value;
                this.RaisePropertyChanged("listOfLoyMemberAttribute");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public object listOfLoyMembershipCard {
            get {
                return this.listOfLoyMembershipCardField;
            }
            set {
                this.listOfLoyMembershipCardField = value;
                this.RaisePropertyChanged("listOfLoyMembershipCard");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public object listOfLoyPromotionBucket {
            get {
                return this.listOfLoyPromotionBucketField;
            }
            set {
                this.listOfLoyPromotionBucketField = value;
                this.RaisePropertyChanged("listOfLoyPromotionBucket");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public string memberClass {
            get {
                return this.memberClassField;
            }
            set {
                this.memberClassField = value;
                this.RaisePropertyChanged("memberClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public string memberGroup {
            get {
                return this.memberGroupField;
            }
            set {
                this.memberGroupField = value;
                this.RaisePropertyChanged("memberGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public string memberNumber {
            get {
                return this.memberNumberField;
            }
            set {
                this.memberNumberField = value;
                this.RaisePropertyChanged("memberNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public string memberPhase {
            get {
                return this.memberPhaseField;
            }
            set {
                this.memberPhaseField = value;
                this.RaisePropertyChanged("memberPhase");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public string memberType {
            get {
                return this.memberTypeField;
            }
            set {
                this.memberTypeField = value;
                this.RaisePropertyChanged("memberType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public string organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
                this.RaisePropertyChanged("organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public string point1Value {
            get {
                return this.point1ValueField;
            }
            set {
                this.point1ValueField = value;
                this.RaisePropertyChanged("point1Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public string point2Value {
            get {
                return this.point2ValueField;
            }
            set {
                this.point2ValueField = value;
                this.RaisePropertyChanged("point2Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public string point3Value {
            get {
                return this.point3ValueField;
            }
            set {
                this.point3ValueField = value;
                this.RaisePropertyChanged("point3Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public string point4Value {
            get {
                return this.point4ValueField;
            }
            set {
                this.point4ValueField = value;
                this.RaisePropertyChanged("point4Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public string point5Value {
            get {
                return this.point5ValueField;
            }
            set {
                this.point5ValueField = value;
                this.RaisePropertyChanged("point5Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public string point6Value {
            get {
                return this.point6ValueField;
            }
            set {
                this.point6ValueField = value;
                this.RaisePropertyChanged("point6Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public string point7Value {
            get {
                return this.point7ValueField;
            }
            set {
                this.point7ValueField = value;
                this.RaisePropertyChanged("point7Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public string point8Value {
            get {
                return this.point8ValueField;
            }
            set {
                this.point8ValueField = value;
                this.RaisePropertyChanged("point8Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public string primaryContactId {
            get {
                return this.primaryContactIdField;
            }
            set {
                this.primaryContactIdField = value;
                this.RaisePropertyChanged("primaryContactId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public string programId {
            get {
                return this.programIdField;
            }
            set {
                this.programIdField = value;
                this.RaisePropertyChanged("programId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public string programName {
            get {
                return this.programNameField;
            }
            set {
                this.programNameField = value;
                this.RaisePropertyChanged("programName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public string qualPeriodPoint1Qual {
            get {
                return this.qualPeriodPoint1QualField;
            }
            set {
                this.qualPeriodPoint1QualField = value;
                this.RaisePropertyChanged("qualPeriodPoint1Qual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public string qualPeriodPoint2Qual {
            get {
                return this.qualPeriodPoint2QualField;
            }
            set {
                this.qualPeriodPoint2QualField = value;
                this.RaisePropertyChanged("qualPeriodPoint2Qual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public string qualPeriodPoint3Qual {
            get {
                return this.qualPeriodPoint3QualField;
            }
            set {
                this.qualPeriodPoint3QualField = value;
                this.RaisePropertyChanged("qualPeriodPoint3Qual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public string qualPeriodPoint4Qual {
            get {
                return this.qualPeriodPoint4QualField;
            }
            set {
                this.qualPeriodPoint4QualField = value;
                this.RaisePropertyChanged("qualPeriodPoint4Qual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public string searchspec {
            get {
                return this.searchspecField;
            }
            set {
                this.searchspecField = value;
                this.RaisePropertyChanged("searchspec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("startDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public string statementMethod {
            get {
                return this.statementMethodField;
            }
            set {
                this.statementMethodField = value;
                this.RaisePropertyChanged("statementMethod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public string tier {
            get {
                return this.tierField;
            }
            set {
                this.tierField = value;
                this.RaisePropertyChanged("tier");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public string updated {
            get {
                return this.updatedField;
            }
            set {
                this.updatedField = value;
                this.RaisePropertyChanged("updated");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
                this.RaisePropertyChanged("updatedBy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public string updatedByName {
            get {
                return this.updatedByNameField;
            }
            set {
                this.updatedByNameField = value;
                this.RaisePropertyChanged("updatedByName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miembro.consulta.replicador.elvitor.com.mx/xsd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ListOfAlsemiembroatribioTopElmt : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object listOfAlsemiembroatribioField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public object listOfAlsemiembroatribio {
            get {
                return this.listOfAlsemiembroatribioField;
            }
            set {
                this.listOfAlsemiembroatribioField = value;
                this.RaisePropertyChanged("listOfAlsemiembroatribio");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
