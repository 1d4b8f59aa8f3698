#pragma warning disable 1591

namespace JalsaRa.AresBasic {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public class adresa_ARES : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string iD_adresyField;
        
        private string kod_statuField;
        
        private string nazev_statuField;
        
        private string nazev_okresuField;
        
        private string nazev_obceField;
        
        private string nazev_casti_obceField;
        
        private string nazev_mestske_castiField;
        
        private string nazev_uliceField;
        
        private int cislo_domovniField;
        
        private bool cislo_domovniFieldSpecified;
        
        private sbyte typ_cislo_domovniField;
        
        private bool typ_cislo_domovniFieldSpecified;
        
        private string cislo_orientacniField;
        
        private string cislo_do_adresyField;
        
        private string pSCField;
        
        private string zahr_PSCField;
        
        private string adresa_textemField;
        
        private adresa_UIR adresa_UIRField;
        
        private System.DateTime dodField;
        
        private bool dodFieldSpecified;
        
        private System.DateTime ddoField;
        
        private bool ddoFieldSpecified;
        
        private zdroj_type zdrojField;
        
        private bool zdrojFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ID_adresy {
            get {
                return this.iD_adresyField;
            }
            set {
                this.iD_adresyField = value;
                this.RaisePropertyChanged("ID_adresy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Kod_statu {
            get {
                return this.kod_statuField;
            }
            set {
                this.kod_statuField = value;
                this.RaisePropertyChanged("Kod_statu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Nazev_statu {
            get {
                return this.nazev_statuField;
            }
            set {
                this.nazev_statuField = value;
                this.RaisePropertyChanged("Nazev_statu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Nazev_okresu {
            get {
                return this.nazev_okresuField;
            }
            set {
                this.nazev_okresuField = value;
                this.RaisePropertyChanged("Nazev_okresu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Nazev_obce {
            get {
                return this.nazev_obceField;
            }
            set {
                this.nazev_obceField = value;
                this.RaisePropertyChanged("Nazev_obce");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Nazev_casti_obce {
            get {
                return this.nazev_casti_obceField;
            }
            set {
                this.nazev_casti_obceField = value;
                this.RaisePropertyChanged("Nazev_casti_obce");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Nazev_mestske_casti {
            get {
                return this.nazev_mestske_castiField;
            }
            set {
                this.nazev_mestske_castiField = value;
                this.RaisePropertyChanged("Nazev_mestske_casti");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Nazev_ulice {
            get {
                return this.nazev_uliceField;
            }
            set {
                this.nazev_uliceField = value;
                this.RaisePropertyChanged("Nazev_ulice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int Cislo_domovni {
            get {
                return this.cislo_domovniField;
            }
            set {
                this.cislo_domovniField = value;
                this.RaisePropertyChanged("Cislo_domovni");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public sbyte Typ_cislo_domovni {
            get {
                return this.typ_cislo_domovniField;
            }
            set {
                this.typ_cislo_domovniField = value;
                this.RaisePropertyChanged("Typ_cislo_domovni");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Cislo_orientacni {
            get {
                return this.cislo_orientacniField;
            }
            set {
                this.cislo_orientacniField = value;
                this.RaisePropertyChanged("Cislo_orientacni");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Cislo_do_adresy {
            get {
                return this.cislo_do_adresyField;
            }
            set {
                this.cislo_do_adresyField = value;
                this.RaisePropertyChanged("Cislo_do_adresy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string PSC {
            get {
                return this.pSCField;
            }
            set {
                this.pSCField = value;
                this.RaisePropertyChanged("PSC");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Zahr_PSC {
            get {
                return this.zahr_PSCField;
            }
            set {
                this.zahr_PSCField = value;
                this.RaisePropertyChanged("Zahr_PSC");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Adresa_textem {
            get {
                return this.adresa_textemField;
            }
            set {
                this.adresa_textemField = value;
                this.RaisePropertyChanged("Adresa_textem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public adresa_UIR Adresa_UIR {
            get {
                return this.adresa_UIRField;
            }
            set {
                this.adresa_UIRField = value;
                this.RaisePropertyChanged("Adresa_UIR");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public class adresa_dorucovaci : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ulice_cisloField;
        
        private string pSC_obecField;
        
        private zdroj_type zdrojField;
        
        private bool zdrojFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Ulice_cislo {
            get {
                return this.ulice_cisloField;
            }
            set {
                this.ulice_cisloField = value;
                this.RaisePropertyChanged("Ulice_cislo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PSC_obec {
            get {
                return this.pSC_obecField;
            }
            set {
                this.pSC_obecField = value;
                this.RaisePropertyChanged("PSC_obec");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public class pravni_forma : object, System.ComponentModel.INotifyPropertyChanged {
        
        private short kod_PFField;
        
        private bool kod_PFFieldSpecified;
        
        private string nazev_PFField;
        
        private pf_osoba pF_osobaField;
        
        private bool pF_osobaFieldSpecified;
        
        private textType[] textField;
        
        private tzu_osoba tZU_osobaField;
        
        private bool tZU_osobaFieldSpecified;
        
        private System.DateTime dodField;
        
        private bool dodFieldSpecified;
        
        private System.DateTime ddoField;
        
        private bool ddoFieldSpecified;
        
        private zdroj_type zdrojField;
        
        private bool zdrojFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public short Kod_PF {
            get {
                return this.kod_PFField;
            }
            set {
                this.kod_PFField = value;
                this.RaisePropertyChanged("Kod_PF");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Kod_PFSpecified {
            get {
                return this.kod_PFFieldSpecified;
            }
            set {
                this.kod_PFFieldSpecified = value;
                this.RaisePropertyChanged("Kod_PFSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Nazev_PF {
            get {
                return this.nazev_PFField;
            }
            set {
                this.nazev_PFField = value;
                this.RaisePropertyChanged("Nazev_PF");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public pf_osoba PF_osoba {
            get {
                return this.pF_osobaField;
            }
            set {
                this.pF_osobaField = value;
                this.RaisePropertyChanged("PF_osoba");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PF_osobaSpecified {
            get {
                return this.pF_osobaFieldSpecified;
            }
            set {
                this.pF_osobaFieldSpecified = value;
                this.RaisePropertyChanged("PF_osobaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Text", Order=3)]
        public textType[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public tzu_osoba TZU_osoba {
            get {
                return this.tZU_osobaField;
            }
            set {
                this.tZU_osobaField = value;
                this.RaisePropertyChanged("TZU_osoba");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TZU_osobaSpecified {
            get {
                return this.tZU_osobaFieldSpecified;
            }
            set {
                this.tZU_osobaFieldSpecified = value;
                this.RaisePropertyChanged("TZU_osobaSpecified");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public class obchodni_firma : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dodField;
        
        private bool dodFieldSpecified;
        
        private System.DateTime ddoField;
        
        private bool ddoFieldSpecified;
        
        private zdroj_type zdrojField;
        
        private bool zdrojFieldSpecified;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public class dic : object, System.ComponentModel.INotifyPropertyChanged {
        
        private zdroj_type zdrojField;
        
        private bool zdrojFieldSpecified;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public class ico : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dodField;
        
        private bool dodFieldSpecified;
        
        private System.DateTime ddoField;
        
        private bool ddoFieldSpecified;
        
        private zdroj_type zdrojField;
        
        private bool zdrojFieldSpecified;
        
        private string valueField;
        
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
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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

#pragma warning restore 1591
