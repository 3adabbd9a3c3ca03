namespace RENNORIX.Framework.CprBroker.Admin {
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:sagdok:person:1.0.0")]
    public class LaesResultatType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("FiltreretOejebliksbillede", typeof(FiltreretOejebliksbilledeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Registrering", typeof(RegistreringType1), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:sagdok:person:1.0.0")]
    public class FiltreretOejebliksbilledeType : LaesFiltreretOutputType {
        
        private AttributListeType attributListeField;
        
        private TilstandListeType tilstandListeField;
        
        private RelationListeType relationListeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AttributListeType AttributListe {
            get {
                return this.attributListeField;
            }
            set {
                this.attributListeField = value;
                this.RaisePropertyChanged("AttributListe");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TilstandListeType TilstandListe {
            get {
                return this.tilstandListeField;
            }
            set {
                this.tilstandListeField = value;
                this.RaisePropertyChanged("TilstandListe");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RelationListeType RelationListe {
            get {
                return this.relationListeField;
            }
            set {
                this.relationListeField = value;
                this.RaisePropertyChanged("RelationListe");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:sagdok:person:1.0.0")]
    public class AttributListeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EgenskabType[] egenskabField;
        
        private SundhedOplysningType[] sundhedOplysningField;
        
        private RegisterOplysningType[] registerOplysningField;
        
        private LokalUdvidelseType lokalUdvidelseField;
        
        [System.Xml.Serialization.XmlElementAttribute("Egenskab", Order=0)]
        public EgenskabType[] Egenskab {
            get {
                return this.egenskabField;
            }
            set {
                this.egenskabField = value;
                this.RaisePropertyChanged("Egenskab");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SundhedOplysning", Order=1)]
        public SundhedOplysningType[] SundhedOplysning {
            get {
                return this.sundhedOplysningField;
            }
            set {
                this.sundhedOplysningField = value;
                this.RaisePropertyChanged("SundhedOplysning");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RegisterOplysning", Order=2)]
        public RegisterOplysningType[] RegisterOplysning {
            get {
                return this.registerOplysningField;
            }
            set {
                this.registerOplysningField = value;
                this.RaisePropertyChanged("RegisterOplysning");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:sagdok:2.0.0", Order=3)]
        public LokalUdvidelseType LokalUdvidelse {
            get {
                return this.lokalUdvidelseField;
            }
            set {
                this.lokalUdvidelseField = value;
                this.RaisePropertyChanged("LokalUdvidelse");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:oio:sagdok:person:1.0.0")]
    public class EgenskabType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private NavnStrukturType navnStrukturField;
        
        private PersonGenderCodeType personGenderCodeField;
        
        private System.DateTime birthDateField;
        
        private string foedselsregistreringMyndighedNavnField;
        
        private string foedestedNavnField;
        
        private KontaktKanalType kontaktKanalField;
        
        private KontaktKanalType naermestePaaroerendeField;
        
        private AdresseType andreAdresserField;
        
        private VirkningType virkningField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NavnStrukturType NavnStruktur {
            get {
                return this.navnStrukturField;
            }
            set {
                this.navnStrukturField = value;
                this.RaisePropertyChanged("NavnStruktur");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://rep.oio.dk/ebxml/xml/schemas/dkcc/2006/01/23/", Order=1)]
        public PersonGenderCodeType PersonGenderCode {
            get {
                return this.personGenderCodeField;
            }
            set {
                this.personGenderCodeField = value;
                this.RaisePropertyChanged("PersonGenderCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Namespace="http://rep.oio.dk/ebxml/xml/schemas/dkcc/2005/03/15/", Order=2)]
        public System.DateTime BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
                this.RaisePropertyChanged("BirthDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FoedselsregistreringMyndighedNavn {
            get {
                return this.foedselsregistreringMyndighedNavnField;
            }
            set {
                this.foedselsregistreringMyndighedNavnField = value;
                this.RaisePropertyChanged("FoedselsregistreringMyndighedNavn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string FoedestedNavn {
            get {
                return this.foedestedNavnField;
            }
            set {
                this.foedestedNavnField = value;
                this.RaisePropertyChanged("FoedestedNavn");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public KontaktKanalType KontaktKanal {
            get {
                return this.kontaktKanalField;
            }
            set {
                this.kontaktKanalField = value;
                this.RaisePropertyChanged("KontaktKanal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public KontaktKanalType NaermestePaaroerende {
            get {
                return this.naermestePaaroerendeField;
            }
            set {
                this.naermestePaaroerendeField = value;
                this.RaisePropertyChanged("NaermestePaaroerende");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public AdresseType AndreAdresser {
            get {
                return this.andreAdresserField;
            }
            set {
                this.andreAdresserField = value;
                this.RaisePropertyChanged("AndreAdresser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:oio:sagdok:2.0.0", Order=8)]
        public VirkningType Virkning {
            get {
                return this.virkningField;
            }
            set {
                this.virkningField = value;
                this.RaisePropertyChanged("Virkning");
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
