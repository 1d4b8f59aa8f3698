namespace JalsaRa.AresBasic {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public partial class registrace_RZP : object, System.ComponentModel.INotifyPropertyChanged {
        
        private zivnostensky_urad zivnostensky_uradField;
        
        private ano_ne v_jednaniField;
        
        private bool v_jednaniFieldSpecified;
        
        private ano_ne obchodni_rejstrikField;
        
        private bool obchodni_rejstrikFieldSpecified;
        
        private financni_urad financni_uradField;
        
        private ano_ne aktivniField;
        
        private bool aktivniFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public zivnostensky_urad Zivnostensky_urad {
            get {
                return this.zivnostensky_uradField;
            }
            set {
                this.zivnostensky_uradField = value;
                this.RaisePropertyChanged("Zivnostensky_urad");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ano_ne V_jednani {
            get {
                return this.v_jednaniField;
            }
            set {
                this.v_jednaniField = value;
                this.RaisePropertyChanged("V_jednani");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool V_jednaniSpecified {
            get {
                return this.v_jednaniFieldSpecified;
            }
            set {
                this.v_jednaniFieldSpecified = value;
                this.RaisePropertyChanged("V_jednaniSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ano_ne Obchodni_rejstrik {
            get {
                return this.obchodni_rejstrikField;
            }
            set {
                this.obchodni_rejstrikField = value;
                this.RaisePropertyChanged("Obchodni_rejstrik");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Obchodni_rejstrikSpecified {
            get {
                return this.obchodni_rejstrikFieldSpecified;
            }
            set {
                this.obchodni_rejstrikFieldSpecified = value;
                this.RaisePropertyChanged("Obchodni_rejstrikSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public financni_urad Financni_urad {
            get {
                return this.financni_uradField;
            }
            set {
                this.financni_uradField = value;
                this.RaisePropertyChanged("Financni_urad");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ano_ne aktivni {
            get {
                return this.aktivniField;
            }
            set {
                this.aktivniField = value;
                this.RaisePropertyChanged("aktivni");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aktivniSpecified {
            get {
                return this.aktivniFieldSpecified;
            }
            set {
                this.aktivniFieldSpecified = value;
                this.RaisePropertyChanged("aktivniSpecified");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public partial class stav : object, System.ComponentModel.INotifyPropertyChanged {
        
        private stav_subjektu stav_subjektuField;
        
        private bool stav_subjektuFieldSpecified;
        
        private stav_KVZ konkurzField;
        
        private stav_KVZ vyrovnaniField;
        
        private stav_KVZ zamitnutiField;
        
        private stav_KVZ likvidaceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public stav_subjektu Stav_subjektu {
            get {
                return this.stav_subjektuField;
            }
            set {
                this.stav_subjektuField = value;
                this.RaisePropertyChanged("Stav_subjektu");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Stav_subjektuSpecified {
            get {
                return this.stav_subjektuFieldSpecified;
            }
            set {
                this.stav_subjektuFieldSpecified = value;
                this.RaisePropertyChanged("Stav_subjektuSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public stav_KVZ Konkurz {
            get {
                return this.konkurzField;
            }
            set {
                this.konkurzField = value;
                this.RaisePropertyChanged("Konkurz");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public stav_KVZ Vyrovnani {
            get {
                return this.vyrovnaniField;
            }
            set {
                this.vyrovnaniField = value;
                this.RaisePropertyChanged("Vyrovnani");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public stav_KVZ Zamitnuti {
            get {
                return this.zamitnutiField;
            }
            set {
                this.zamitnutiField = value;
                this.RaisePropertyChanged("Zamitnuti");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public stav_KVZ Likvidace {
            get {
                return this.likvidaceField;
            }
            set {
                this.likvidaceField = value;
                this.RaisePropertyChanged("Likvidace");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/uvis_datatypes/v_1.0.1")]
    public partial class adresa_UIR : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string kod_oblastiField;
        
        private string kod_krajeField;
        
        private string kod_okresuField;
        
        private string kod_obceField;
        
        private string kod_pobvodField;
        
        private string kod_sobvodField;
        
        private string kod_nobvodField;
        
        private string kod_casti_obceField;
        
        private string kod_mestske_castiField;
        
        private string pSCField;
        
        private string kod_uliceField;
        
        private int cislo_domovniField;
        
        private bool cislo_domovniFieldSpecified;
        
        private sbyte typ_cislo_domovniField;
        
        private bool typ_cislo_domovniFieldSpecified;
        
        private string cislo_orientacniField;
        
        private string pism_cislo_orientacniField;
        
        private string kod_adresyField;
        
        private string kod_objektuField;
        
        private string pCDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Kod_oblasti {
            get {
                return this.kod_oblastiField;
            }
            set {
                this.kod_oblastiField = value;
                this.RaisePropertyChanged("Kod_oblasti");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Kod_kraje {
            get {
                return this.kod_krajeField;
            }
            set {
                this.kod_krajeField = value;
                this.RaisePropertyChanged("Kod_kraje");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string Kod_okresu {
            get {
                return this.kod_okresuField;
            }
            set {
                this.kod_okresuField = value;
                this.RaisePropertyChanged("Kod_okresu");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Kod_obce {
            get {
                return this.kod_obceField;
            }
            set {
                this.kod_obceField = value;
                this.RaisePropertyChanged("Kod_obce");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Kod_pobvod {
            get {
                return this.kod_pobvodField;
            }
            set {
                this.kod_pobvodField = value;
                this.RaisePropertyChanged("Kod_pobvod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Kod_sobvod {
            get {
                return this.kod_sobvodField;
            }
            set {
                this.kod_sobvodField = value;
                this.RaisePropertyChanged("Kod_sobvod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Kod_nobvod {
            get {
                return this.kod_nobvodField;
            }
            set {
                this.kod_nobvodField = value;
                this.RaisePropertyChanged("Kod_nobvod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Kod_casti_obce {
            get {
                return this.kod_casti_obceField;
            }
            set {
                this.kod_casti_obceField = value;
                this.RaisePropertyChanged("Kod_casti_obce");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Kod_mestske_casti {
            get {
                return this.kod_mestske_castiField;
            }
            set {
                this.kod_mestske_castiField = value;
                this.RaisePropertyChanged("Kod_mestske_casti");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
                this.RaisePropertyChanged("PSC");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Kod_ulice {
            get {
                return this.kod_uliceField;
            }
            set {
                this.kod_uliceField = value;
                this.RaisePropertyChanged("Kod_ulice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int Cislo_domovni {
            get {
                return this.cislo_domovniField;
            }
            set {
                this.cislo_domovniField = value;
                this.RaisePropertyChanged("Cislo_domovni");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Cislo_domovniSpecified {
            get {
                return this.cislo_domovniFieldSpecified;
            }
            set {
                this.cislo_domovniFieldSpecified = value;
                this.RaisePropertyChanged("Cislo_domovniSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public sbyte Typ_cislo_domovni {
            get {
                return this.typ_cislo_domovniField;
            }
            set {
                this.typ_cislo_domovniField = value;
                this.RaisePropertyChanged("Typ_cislo_domovni");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Typ_cislo_domovniSpecified {
            get {
                return this.typ_cislo_domovniFieldSpecified;
            }
            set {
                this.typ_cislo_domovniFieldSpecified = value;
                this.RaisePropertyChanged("Typ_cislo_domovniSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Cislo_orientacni {
            get {
                return this.cislo_orientacniField;
            }
            set {
                this.cislo_orientacniField = value;
                this.RaisePropertyChanged("Cislo_orientacni");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Pism_cislo_orientacni {
            get {
                return this.pism_cislo_orientacniField;
            }
            set {
                this.pism_cislo_orientacniField = value;
                this.RaisePropertyChanged("Pism_cislo_orientacni");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Kod_adresy {
            get {
                return this.kod_adresyField;
            }
            set {
                this.kod_adresyField = value;
                this.RaisePropertyChanged("Kod_adresy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Kod_objektu {
            get {
                return this.kod_objektuField;
            }
            set {
                this.kod_objektuField = value;
                this.RaisePropertyChanged("Kod_objektu");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string PCD {
            get {
                return this.pCDField;
            }
            set {
                this.pCDField = value;
                this.RaisePropertyChanged("PCD");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public partial class stav_KVZ : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int kodField;
        
        private string textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
                this.RaisePropertyChanged("Kod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public partial class spisova_znacka : object, System.ComponentModel.INotifyPropertyChanged {
        
        private soud soudField;
        
        private string oddil_vlozkaField;
        
        private System.DateTime dodField;
        
        private bool dodFieldSpecified;
        
        private System.DateTime ddoField;
        
        private bool ddoFieldSpecified;
        
        private zdroj_type zdrojField;
        
        private bool zdrojFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public soud Soud {
            get {
                return this.soudField;
            }
            set {
                this.soudField = value;
                this.RaisePropertyChanged("Soud");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Oddil_vlozka {
            get {
                return this.oddil_vlozkaField;
            }
            set {
                this.oddil_vlozkaField = value;
                this.RaisePropertyChanged("Oddil_vlozka");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime dod {
            get {
                return this.dodField;
            }
            set {
                this.dodField = value;
                this.RaisePropertyChanged("dod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dodSpecified {
            get {
                return this.dodFieldSpecified;
            }
            set {
                this.dodFieldSpecified = value;
                this.RaisePropertyChanged("dodSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ddo {
            get {
                return this.ddoField;
            }
            set {
                this.ddoField = value;
                this.RaisePropertyChanged("ddo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ddoSpecified {
            get {
                return this.ddoFieldSpecified;
            }
            set {
                this.ddoFieldSpecified = value;
                this.RaisePropertyChanged("ddoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public zdroj_type zdroj {
            get {
                return this.zdrojField;
            }
            set {
                this.zdrojField = value;
                this.RaisePropertyChanged("zdroj");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zdrojSpecified {
            get {
                return this.zdrojFieldSpecified;
            }
            set {
                this.zdrojFieldSpecified = value;
                this.RaisePropertyChanged("zdrojSpecified");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public partial class soud : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int kodField;
        
        private string textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
                this.RaisePropertyChanged("Kod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public partial class registrace : object, System.ComponentModel.INotifyPropertyChanged {
        
        private spisova_znacka[] spisova_znackaField;
        
        private stav stav_subjektu_ORField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Spisova_znacka", Order=0)]
        public spisova_znacka[] Spisova_znacka {
            get {
                return this.spisova_znackaField;
            }
            set {
                this.spisova_znackaField = value;
                this.RaisePropertyChanged("Spisova_znacka");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public stav Stav_subjektu_OR {
            get {
                return this.stav_subjektu_ORField;
            }
            set {
                this.stav_subjektu_ORField = value;
                this.RaisePropertyChanged("Stav_subjektu_OR");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
