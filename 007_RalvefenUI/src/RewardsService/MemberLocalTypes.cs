namespace Ralvefen.UI.RewardsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pojos.member.insertar.replicador.elvitor.com.mx/xsd")]
    public class ContactPositionL : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string divisionField;
        
        private string isPrimaryMVGField;
        
        private string positionField;
        
        private string rowStatusField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pojos.member.insertar.replicador.elvitor.com.mx/xsd")]
    public class ListOfContactPositionLocal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ContactPositionL contactPositionArrayField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ContactPositionL contactPositionArray {
            get {
                return this.contactPositionArrayField;
            }
            set {
                this.contactPositionArrayField = value;
                this.RaisePropertyChanged("contactPositionArray");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pojos.member.insertar.replicador.elvitor.com.mx/xsd")]
    public class Organization : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string isPrimaryMVGField;
        
        private string organizationField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pojos.member.insertar.replicador.elvitor.com.mx/xsd")]
    public class ListOfContactOrganizationLocal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Organization contactOrganizationArrayField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public Organization contactOrganizationArray {
            get {
                return this.contactOrganizationArrayField;
            }
            set {
                this.contactOrganizationArrayField = value;
                this.RaisePropertyChanged("contactOrganizationArray");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactLocal", Namespace="http://pojos.member.insertar.replicador.elvitor.com.mx/xsd")]
    public class ContactLocal1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string birthDateField;
        
        private string commentField;
        
        private string domNodeField;
        
        private string facebookField;
        
        private string genderField;
        
        private string jobTitleField;
        
        private ListOfContactOrganizationLocal listOfContactOrganizationField;
        
        private ListOfContactPositionLocal listOfContactPositionField;
        
        private ListOfLoyCommunicationFaxLocal1 listOfLoyCommunicationFaxField;
        
        private ListOfLoyCommunicationSmsLocal1 listOfLoyCommunicationSmsField;
        
        private ListOfPersonalAddressLocal1 listOfPersonalAddressField;
        
        private ListOfAlternatePhoneLocal1 listOfPhoneField;
        
        private string mrMsField;
        
        private string personUIdField;
        
        private string preferredCommunicationsField;
        
        private string suppressAllCallsField;
        
        private string suppressAllEmailsField;
        
        private string suppressAllFaxesField;
        
        private string suppressAllMailingsField;
        
        private string suppressAllSMSField;
        
        private string twitterField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        public string domNode {
            get {
                return this.domNodeField;
            }
            set {
                this.domNodeField = value;
                this.RaisePropertyChanged("domNode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string facebook {
            get {
                return this.facebookField;
            }
            set {
                this.facebookField = value;
                this.RaisePropertyChanged("facebook");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("gender");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string jobTitle {
            get {
                return this.jobTitleField;
            }
            set {
                this.jobTitleField = value;
                this.RaisePropertyChanged("jobTitle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public ListOfContactOrganizationLocal listOfContactOrganization {
            get {
                return this.listOfContactOrganizationField;
            }
            set {
                this.listOfContactOrganizationField = value;
                this.RaisePropertyChanged("listOfContactOrganization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public ListOfContactPositionLocal listOfContactPosition {
            get {
                return this.listOfContactPositionField;
            }
            set {
                this.listOfContactPositionField = value;
                this.RaisePropertyChanged("listOfContactPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public ListOfLoyCommunicationFaxLocal1 listOfLoyCommunicationFax {
            get {
                return this.listOfLoyCommunicationFaxField;
            }
            set {
                this.listOfLoyCommunicationFaxField = value;
                this.RaisePropertyChanged("listOfLoyCommunicationFax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public ListOfLoyCommunicationSmsLocal1 listOfLoyCommunicationSms {
            get {
                return this.listOfLoyCommunicationSmsField;
            }
            set {
                this.listOfLoyCommunicationSmsField = value;
                this.RaisePropertyChanged("listOfLoyCommunicationSms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public ListOfPersonalAddressLocal1 listOfPersonalAddress {
            get {
                return this.listOfPersonalAddressField;
            }
            set {
                this.listOfPersonalAddressField = value;
                this.RaisePropertyChanged("listOfPersonalAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public ListOfAlternatePhoneLocal1 listOfPhone {
            get {
                return this.listOfPhoneField;
            }
            set {
                this.listOfPhoneField = value;
                this.RaisePropertyChanged("listOfPhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string mrMs {
            get {
                return this.mrMsField;
            }
            set {
                this.mrMsField = value;
                this.RaisePropertyChanged("mrMs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string personUId {
            get {
                return this.personUIdField;
            }
            set {
                this.personUIdField = value;
                this.RaisePropertyChanged("personUId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string preferredCommunications {
            get {
                return this.preferredCommunicationsField;
            }
            set {
                this.preferredCommunicationsField = value;
                this.RaisePropertyChanged("preferredCommunications");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string suppressAllCalls {
            get {
                return this.suppressAllCallsField;
            }
            set {
                this.suppressAllCallsField = value;
                this.RaisePropertyChanged("suppressAllCalls");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string suppressAllEmails {
            get {
                return this.suppressAllEmailsField;
            }
            set {
                this.suppressAllEmailsField = value;
                this.RaisePropertyChanged("suppressAllEmails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string suppressAllFaxes {
            get {
                return this.suppressAllFaxesField;
            }
            set {
                this.suppressAllFaxesField = value;
                this.RaisePropertyChanged("suppressAllFaxes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string suppressAllMailings {
            get {
                return this.suppressAllMailingsField;
            }
            set {
                this.suppressAllMailingsField = value;
                this.RaisePropertyChanged("suppressAllMailings");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string suppressAllSMS {
            get {
                return this.suppressAllSMSField;
            }
            set {
                this.suppressAllSMSField = value;
                this.RaisePropertyChanged("suppressAllSMS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string twitter {
            get {
                return this.twitterField;
            }
            set {
                this.twitterField = value;
                this.RaisePropertyChanged("twitter");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ContacObj", Namespace="http://pojos.member.insertar.replicador.elvitor.com.mx/xsd")]
    public class ContacObj1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ContactLocal1 contactArrayField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public ContactLocal1 contactArray {
            get {
                return this.contactArrayField;
            }
            set {
                this.contactArrayField = value;
                this.RaisePropertyChanged("contactArray");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyMemberLocal", Namespace="http://pojos.member.insertar.replicador.elvitor.com.mx/xsd")]
    public class LoyMemberLocal3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ixroLixFavoriteProductField;
        
        private string contactEmailAddressField;
        
        private string contactFirstNameField;
        
        private string contactLastNameField;
        
        private string contactMiddleNameField;
        
        private string descriptionField;
        
        private string enrollmentChannelField;
        
        private ContacObj1 listOfContactField;
        
        private MemberOrganizationObj listOfLOYMemberOrganizationField;
        
        private MemberPositionObj listOfLOYMemberPositionField;
        
        private MemberShipCardObj listOfLoyMembershipCardField;
        
        private string memberClassField;
        
        private string memberGroupField;
        
        private string memberNumberField;
        
        private string memberPhaseField;
        
        private string memberTypeField;
        
        private string nameField;
        
        private string programNameField;
        
        private string statementMethodField;
        
        private string statusField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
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
        public ContacObj1 listOfContact {
            get {
                return this.listOfContactField;
            }
            set {
                this.listOfContactField = value;
                this.RaisePropertyChanged("listOfContact");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public MemberOrganizationObj listOfLOYMemberOrganization {
            get {
                return this.listOfLOYMemberOrganizationField;
            }
            set {
                this.listOfLOYMemberOrganizationField = value;
                this.RaisePropertyChanged("listOfLOYMemberOrganization");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public MemberPositionObj listOfLOYMemberPosition {
            get {
                return this.listOfLOYMemberPositionField;
            }
            set {
                this.listOfLOYMemberPositionField = value;
                this.RaisePropertyChanged("listOfLOYMemberPosition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public MemberShipCardObj listOfLoyMembershipCard {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AlseiomiembroLocalObj", Namespace="http://pojos.member.insertar.replicador.elvitor.com.mx/xsd")]
    public class AlseiomiembroLocalObj1 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private LoyMemberLocal3 loyMemberArrayLocalField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public LoyMemberLocal3 loyMemberArrayLocal {
            get {
                return this.loyMemberArrayLocalField;
            }
            set {
                this.loyMemberArrayLocalField = value;
                this.RaisePropertyChanged("loyMemberArrayLocal");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged3, propertyChanged2);
                }
                while ((propertyChanged != propertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
