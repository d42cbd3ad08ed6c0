namespace Ralvefen.UI.RewardsService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miembro.insertar.replicador.example/xsd")]
    public partial class Contact_Position : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string divisionField;
        
        private string isPrimaryMVGField;
        
        private string positionField;
        
        private string rowStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string division {
            get {
                return this.divisionField;
            }
            set {
                this.divisionField = value;
                this.RaisePropertyChanged("division");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string isPrimaryMVG {
            get {
                return this.isPrimaryMVGField;
            }
            set {
                this.isPrimaryMVGField = value;
                this.RaisePropertyChanged("isPrimaryMVG");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("position");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string rowStatus {
            get {
                return this.rowStatusField;
            }
            set {
                this.rowStatusField = value;
                this.RaisePropertyChanged("rowStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miembro.insertar.replicador.example/xsd")]
    public partial class Contact_Organization : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string isPrimaryMVGField;
        
        private string organizationField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string isPrimaryMVG {
            get {
                return this.isPrimaryMVGField;
            }
            set {
                this.isPrimaryMVGField = value;
                this.RaisePropertyChanged("isPrimaryMVG");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
                this.RaisePropertyChanged("organization");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AlternatePhone", Namespace="http://miembro.insertar.replicador.example/xsd")]
    public partial class AlternatePhone3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sSAPrimaryFieldField;
        
        private string addressField;
        
        private string effectiveEndDateField;
        
        private string effectiveStartDateField;
        
        private string nameField;
        
        private string useTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string SSAPrimaryField {
            get {
                return this.sSAPrimaryFieldField;
            }
            set {
                this.sSAPrimaryFieldField = value;
                this.RaisePropertyChanged("SSAPrimaryField");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string effectiveEndDate {
            get {
                return this.effectiveEndDateField;
            }
            set {
                this.effectiveEndDateField = value;
                this.RaisePropertyChanged("effectiveEndDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string effectiveStartDate {
            get {
                return this.effectiveStartDateField;
            }
            set {
                this.effectiveStartDateField = value;
                this.RaisePropertyChanged("effectiveStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string useType {
            get {
                return this.useTypeField;
            }
            set {
                this.useTypeField = value;
                this.RaisePropertyChanged("useType");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Contact", Namespace="http://miembro.insertar.replicador.example/xsd")]
    public partial class Contact2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string birthDateField;
        
        private string commentField;
        
        private string facebookField;
        
        private string genderField;
        
        private string jobTitleField;
        
        private object listOfAlternatePhoneField;
        
        private object listOfContact_OrganizationField;
        
        private object listOfContact_PositionField;
        
        private object listOfLoyCommunicationFaxField;
        
        private object listOfLoyCommunicationSmsField;
        
        private object listOfPersonalAddressField;
        
        private string mrMsField;
        
        private string personUIdField;
        
        private string preferredCommunicationsField;
        
        private string suppressAllCallsField;
        
        private string suppressAllEmailsField;
        
        private string suppressAllFaxesField;
        
        private string suppressAllMailingsField;
        
        private string suppressAllSMSField;
        
        private string twitterField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string birthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
                this.RaisePropertyChanged("birthDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
                this.RaisePropertyChanged("comment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string facebook {
            get {
                return this.facebookField;
            }
            set {
                this.facebookField = value;
                this.RaisePropertyChanged("facebook");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("gender");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string jobTitle {
            get {
                return this.jobTitleField;
            }
            set {
                this.jobTitleField = value;
                this.RaisePropertyChanged("jobTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public object listOfAlternatePhone {
            get {
                return this.listOfAlternatePhoneField;
            }
            set {
                this.listOfAlternatePhoneField = value;
                this.RaisePropertyChanged("listOfAlternatePhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public object listOfContact_Organization {
            get {
                return this.listOfContact_OrganizationField;
            }
            set {
                this.listOfContact_OrganizationField = value;
                this.RaisePropertyChanged("listOfContact_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public object listOfContact_Position {
            get {
                return this.listOfContact_PositionField;
            }
            set {
                this.listOfContact_PositionField = value;
                this.RaisePropertyChanged("listOfContact_Position");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public object listOfLoyCommunicationFax {
            get {
                return this.listOfLoyCommunicationFaxField;
            }
            set {
                this.listOfLoyCommunicationFaxField = value;
                this.RaisePropertyChanged("listOfLoyCommunicationFax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public object listOfLoyCommunicationSms {
            get {
                return this.listOfLoyCommunicationSmsField;
            }
            set {
                this.listOfLoyCommunicationSmsField = value;
                this.RaisePropertyChanged("listOfLoyCommunicationSms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public object listOfPersonalAddress {
            get {
                return this.listOfPersonalAddressField;
            }
            set {
                this.listOfPersonalAddressField = value;
                this.RaisePropertyChanged("listOfPersonalAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string mrMs {
            get {
                return this.mrMsField;
            }
            set {
                this.mrMsField = value;
                this.RaisePropertyChanged("mrMs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string personUId {
            get {
                return this.personUIdField;
            }
            set {
                this.personUIdField = value;
                this.RaisePropertyChanged("personUId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string preferredCommunications {
            get {
                return this.preferredCommunicationsField;
            }
            set {
                this.preferredCommunicationsField = value;
                this.RaisePropertyChanged("preferredCommunications");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string suppressAllCalls {
            get {
                return this.suppressAllCallsField;
            }
            set {
                this.suppressAllCallsField = value;
                this.RaisePropertyChanged("suppressAllCalls");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string suppressAllEmails {
            get {
                return this.suppressAllEmailsField;
            }
            set {
                this.suppressAllEmailsField = value;
                this.RaisePropertyChanged("suppressAllEmails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string suppressAllFaxes {
            get {
                return this.suppressAllFaxesField;
            }
            set {
                this.suppressAllFaxesField = value;
                this.RaisePropertyChanged("suppressAllFaxes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string suppressAllMailings {
            get {
                return this.suppressAllMailingsField;
            }
            set {
                this.suppressAllMailingsField = value;
                this.RaisePropertyChanged("suppressAllMailings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string suppressAllSMS {
            get {
                return this.suppressAllSMSField;
            }
            set {
                this.suppressAllSMSField = value;
                this.RaisePropertyChanged("suppressAllSMS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string twitter {
            get {
                return this.twitterField;
            }
            set {
                this.twitterField = value;
                this.RaisePropertyChanged("twitter");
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyMember", Namespace="http://miembro.insertar.replicador.example/xsd")]
    public partial class LoyMember5 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ixroLixFavoriteProductField;
        
        private string contactEmailAddressField;
        
        private string contactFirstNameField;
        
        private string contactLastNameField;
        
        private string contactMiddleNameField;
        
        private string descriptionField;
        
        private string enrollmentChannelField;
        
        private object listOfContactField;
        
        private object listOfLOYMember_OrganizationField;
        
        private object listOfLOYMember_PositionField;
        
        private object listOfLoyMembershipCardField;
        
        private string memberClassField;
        
        private string memberGroupField;
        
        private string memberNumberField;
        
        private string memberPhaseField;
        
        private string memberTypeField;
        
        private string nameField;
        
        private string programNameField;
        
        private string statementMethodField;
        
        private string statusField;
        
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
        public string contactEmailAddress {
            get {
                return this.contactEmailAddressField;
            }
            set {
                this.contactEmailAddressField = value;
                this.RaisePropertyChanged("contactEmailAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string contactFirstName {
            get {
                return this.contactFirstNameField;
            }
            set {
                this.contactFirstNameField = value;
                this.RaisePropertyChanged("contactFirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string contactLastName {
            get {
                return this.contactLastNameField;
            }
            set {
                this.contactLastNameField = value;
                this.RaisePropertyChanged("contactLastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string contactMiddleName {
            get {
                return this.contactMiddleNameField;
            }
            set {
                this.contactMiddleNameField = value;
                this.RaisePropertyChanged("contactMiddleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string enrollmentChannel {
            get {
                return this.enrollmentChannelField;
            }
            set {
                this.enrollmentChannelField = value;
                this.RaisePropertyChanged("enrollmentChannel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public object listOfContact {
            get {
                return this.listOfContactField;
            }
            set {
                this.listOfContactField = value;
                this.RaisePropertyChanged("listOfContact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public object listOfLOYMember_Organization {
            get {
                return this.listOfLOYMember_OrganizationField;
            }
            set {
                this.listOfLOYMember_OrganizationField = value;
                this.RaisePropertyChanged("listOfLOYMember_Organization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public object listOfLOYMember_Position {
            get {
                return this.listOfLOYMember_PositionField;
            }
            set {
                this.listOfLOYMember_PositionField = value;
                this.RaisePropertyChanged("listOfLOYMember_Position");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public object listOfLoyMembershipCard {
            get {
                return this.listOfLoyMembershipCardField;
            }
            set {
                this.listOfLoyMembershipCardField = value;
                this.RaisePropertyChanged("listOfLoyMembershipCard");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string memberClass {
            get {
                return this.memberClassField;
            }
            set {
                this.memberClassField = value;
                this.RaisePropertyChanged("memberClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string memberGroup {
            get {
                return this.memberGroupField;
            }
            set {
                this.memberGroupField = value;
                this.RaisePropertyChanged("memberGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string memberNumber {
            get {
                return this.memberNumberField;
            }
            set {
                this.memberNumberField = value;
                this.RaisePropertyChanged("memberNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string memberPhase {
            get {
                return this.memberPhaseField;
            }
            set {
                this.memberPhaseField = value;
                this.RaisePropertyChanged("memberPhase");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string memberType {
            get {
                return this.memberTypeField;
            }
            set {
                this.memberTypeField = value;
                this.RaisePropertyChanged("memberType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string programName {
            get {
                return this.programNameField;
            }
            set {
                this.programNameField = value;
                this.RaisePropertyChanged("programName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string statementMethod {
            get {
                return this.statementMethodField;
            }
            set {
                this.statementMethodField = value;
                this.RaisePropertyChanged("statementMethod");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://miembro.insertar.replicador.example/xsd")]
    public partial class ListOfAlseiomiembroTopElmt : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object listOfAlseiomiembroField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public object listOfAlseiomiembro {
            get {
                return this.listOfAlseiomiembroField;
            }
            set {
                this.listOfAlseiomiembroField = value;
                this.RaisePropertyChanged("listOfAlseiomiembro");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://transacciones.consulta.example/xsd")]
    public partial class LoyTransactionRedemptionItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string accrualItemIdField;
        
        private string commentsField;
        
        private string idField;
        
        private string memberNumberField;
        
        private string ruleNameField;
        
        private string transactionIdField;
        
        private string typeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string accrualItemId {
            get {
                return this.accrualItemIdField;
            }
            set {
                this.accrualItemIdField = value;
                this.RaisePropertyChanged("accrualItemId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("comments");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string memberNumber {
            get {
                return this.memberNumberField;
            }
            set {
                this.memberNumberField = value;
                this.RaisePropertyChanged("memberNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string ruleName {
            get {
                return this.ruleNameField;
            }
            set {
                this.ruleNameField = value;
                this.RaisePropertyChanged("ruleName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
                this.RaisePropertyChanged("transactionId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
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
