namespace JalsaRa.AresBasic {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public class vypis_basic : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ico iCOField;
        
        private dic dICField;
        
        private obchodni_firma obchodni_firmaField;
        
        private System.DateTime datum_vznikuField;
        
        private bool datum_vznikuFieldSpecified;
        
        private System.DateTime datum_zanikuField;
        
        private bool datum_zanikuFieldSpecified;
        
        private pravni_forma pravni_formaField;
        
        private pravni_forma[] doplnujici_PFField;
        
        private adresa_dorucovaci adresa_dorucovaciField;
        
        private adresa_ARES adresa_ARESField;
        
        private adresa_ARES adr_puvField;
        
        private string priznaky_subjektuField;
        
        private registrace[] registrace_ORField;
        
        private registrace_RZP[] registrace_RZPField;
        
        private stav_subjektu_ceu stav_subjektu_CEUField;
        
        private kategorie_poctu_pracovniku kategorie_poctu_pracovnikuField;
        
        private okec[] oKECEField;
        
        private nace[] naceField;
        
        private texty[] predmety_podnikaniField;
        
        private obor_cinnosti[] obory_cinnostiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ico ICO {
            get {
                return this.iCOField;
            }
            set {
                this.iCOField = value;
                this.RaisePropertyChanged("ICO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public dic DIC {
            get {
                return this.dICField;
            }
            set {
                this.dICField = value;
                this.RaisePropertyChanged("DIC");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public obchodni_firma Obchodni_firma {
            get {
                return this.obchodni_firmaField;
            }
            set {
                this.obchodni_firmaField = value;
                this.RaisePropertyChanged("Obchodni_firma");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime Datum_vzniku {
            get {
                return this.datum_vznikuField;
            }
            set {
                this.datum_vznikuField = value;
                this.RaisePropertyChanged("Datum_vzniku");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Datum_vznikuSpecified {
            get {
                return this.datum_vznikuFieldSpecified;
            }
            set {
                this.datum_vznikuFieldSpecified = value;
                this.RaisePropertyChanged("Datum_vznikuSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime Datum_zaniku {
            get {
                return this.datum_zanikuField;
            }
            set {
                this.datum_zanikuField = value;
                this.RaisePropertyChanged("Datum_zaniku");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Datum_zanikuSpecified {
            get {
                return this.datum_zanikuFieldSpecified;
            }
            set {
                this.datum_zanikuFieldSpecified = value;
                this.RaisePropertyChanged("Datum_zanikuSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public pravni_forma Pravni_forma {
            get {
                return this.pravni_formaField;
            }
            set {
                this.pravni_formaField = value;
                this.RaisePropertyChanged("Pravni_forma");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Pravni_forma", IsNullable=false)]
        public pravni_forma[] Doplnujici_PF {
            get {
                return this.doplnujici_PFField;
            }
            set {
                this.doplnujici_PFField = value;
                this.RaisePropertyChanged("Doplnujici_PF");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public adresa_dorucovaci Adresa_dorucovaci {
            get {
                return this.adresa_dorucovaciField;
            }
            set {
                this.adresa_dorucovaciField = value;
                this.RaisePropertyChanged("Adresa_dorucovaci");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public adresa_ARES Adresa_ARES {
            get {
                return this.adresa_ARESField;
            }
            set {
                this.adresa_ARESField = value;
                this.RaisePropertyChanged("Adresa_ARES");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public adresa_ARES Adr_puv {
            get {
                return this.adr_puvField;
            }
            set {
                this.adr_puvField = value;
                this.RaisePropertyChanged("Adr_puv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Priznaky_subjektu {
            get {
                return this.priznaky_subjektuField;
            }
            set {
                this.priznaky_subjektuField = value;
                this.RaisePropertyChanged("Priznaky_subjektu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Registrace_OR", Order=11)]
        public registrace[] Registrace_OR {
            get {
                return this.registrace_ORField;
            }
            set {
                this.registrace_ORField = value;
                this.RaisePropertyChanged("Registrace_OR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Registrace_RZP", Order=12)]
        public registrace_RZP[] Registrace_RZP {
            get {
                return this.registrace_RZPField;
            }
            set {
                this.registrace_RZPField = value;
                this.RaisePropertyChanged("Registrace_RZP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public stav_subjektu_ceu Stav_subjektu_CEU {
            get {
                return this.stav_subjektu_CEUField;
            }
            set {
                this.stav_subjektu_CEUField = value;
                this.RaisePropertyChanged("Stav_subjektu_CEU");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public kategorie_poctu_pracovniku Kategorie_poctu_pracovniku {
            get {
                return this.kategorie_poctu_pracovnikuField;
            }
            set {
                this.kategorie_poctu_pracovnikuField = value;
                this.RaisePropertyChanged("Kategorie_poctu_pracovniku");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OKECE", Order=15)]
        public okec[] OKECE {
            get {
                return this.oKECEField;
            }
            set {
                this.oKECEField = value;
                this.RaisePropertyChanged("OKECE");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Nace", Order=16)]
        public nace[] Nace {
            get {
                return this.naceField;
            }
            set {
                this.naceField = value;
                this.RaisePropertyChanged("Nace");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Predmet_podnikani", IsNullable=false)]
        public texty[] Predmety_podnikani {
            get {
                return this.predmety_podnikaniField;
            }
            set {
                this.predmety_podnikaniField = value;
                this.RaisePropertyChanged("Predmety_podnikani");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Obor_cinnosti", IsNullable=false)]
        public obor_cinnosti[] Obory_cinnosti {
            get {
                return this.obory_cinnostiField;
            }
            set {
                this.obory_cinnostiField = value;
                this.RaisePropertyChanged("Obory_cinnosti");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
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
    public class uvod : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nadpisField;
        
        private System.DateTime aktualizace_DBField;
        
        private bool aktualizace_DBFieldSpecified;
        
        private System.DateTime datum_vypisuField;
        
        private bool datum_vypisuFieldSpecified;
        
        private System.DateTime cas_vypisuField;
        
        private bool cas_vypisuFieldSpecified;
        
        private string typ_vypisuField;
        
        private System.DateTime pozadovane_datum_platnosti_datField;
        
        private bool pozadovane_datum_platnosti_datFieldSpecified;
        
        private string typ_odkazuField;
        
        private string typ_odpovediField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Nadpis {
            get {
                return this.nadpisField;
            }
            set {
                this.nadpisField = value;
                this.RaisePropertyChanged("Nadpis");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime Aktualizace_DB {
            get {
                return this.aktualizace_DBField;
            }
            set {
                this.aktualizace_DBField = value;
                this.RaisePropertyChanged("Aktualizace_DB");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Aktualizace_DBSpecified {
            get {
                return this.aktualizace_DBFieldSpecified;
            }
            set {
                this.aktualizace_DBFieldSpecified = value;
                this.RaisePropertyChanged("Aktualizace_DBSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime Datum_vypisu {
            get {
                return this.datum_vypisuField;
            }
            set {
                this.datum_vypisuField = value;
                this.RaisePropertyChanged("Datum_vypisu");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Datum_vypisuSpecified {
            get {
                return this.datum_vypisuFieldSpecified;
            }
            set {
                this.datum_vypisuFieldSpecified = value;
                this.RaisePropertyChanged("Datum_vypisuSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=3)]
        public System.DateTime Cas_vypisu {
            get {
                return this.cas_vypisuField;
            }
            set {
                this.cas_vypisuField = value;
                this.RaisePropertyChanged("Cas_vypisu");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Cas_vypisuSpecified {
            get {
                return this.cas_vypisuFieldSpecified;
            }
            set {
                this.cas_vypisuFieldSpecified = value;
                this.RaisePropertyChanged("Cas_vypisuSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Typ_vypisu {
            get {
                return this.typ_vypisuField;
            }
            set {
                this.typ_vypisuField = value;
                this.RaisePropertyChanged("Typ_vypisu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=5)]
        public System.DateTime Pozadovane_datum_platnosti_dat {
            get {
                return this.pozadovane_datum_platnosti_datField;
            }
            set {
                this.pozadovane_datum_platnosti_datField = value;
                this.RaisePropertyChanged("Pozadovane_datum_platnosti_dat");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Pozadovane_datum_platnosti_datSpecified {
            get {
                return this.pozadovane_datum_platnosti_datFieldSpecified;
            }
            set {
                this.pozadovane_datum_platnosti_datFieldSpecified = value;
                this.RaisePropertyChanged("Pozadovane_datum_platnosti_datSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Typ_odkazu {
            get {
                return this.typ_odkazuField;
            }
            set {
                this.typ_odkazuField = value;
                this.RaisePropertyChanged("Typ_odkazu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Typ_odpovedi {
            get {
                return this.typ_odpovediField;
            }
            set {
                this.typ_odpovediField = value;
                this.RaisePropertyChanged("Typ_odpovedi");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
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
    public class vysledek_hledani : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int kodField;
        
        private System.DateTime datum_vznikuField;
        
        private bool datum_vznikuFieldSpecified;
        
        private string textField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime Datum_vzniku {
            get {
                return this.datum_vznikuField;
            }
            set {
                this.datum_vznikuField = value;
                this.RaisePropertyChanged("Datum_vzniku");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Datum_vznikuSpecified {
            get {
                return this.datum_vznikuFieldSpecified;
            }
            set {
                this.datum_vznikuFieldSpecified = value;
                this.RaisePropertyChanged("Datum_vznikuSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_request_orrg/v_1.0.0")]
    public class dotaz : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int pomocne_IDField;
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private short rozsahField;
        
        private bool rozsahFieldSpecified;
        
        private bool adr_puvField;
        
        public dotaz() {
            this.adr_puvField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Pomocne_ID {
            get {
                return this.pomocne_IDField;
            }
            set {
                this.pomocne_IDField = value;
                this.RaisePropertyChanged("Pomocne_ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Klic_ARES", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ICO", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ID_vety", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("Datum_platnosti", typeof(System.DateTime), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlElementAttribute("Aktivni", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
                this.RaisePropertyChanged("ItemsElementName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public short Rozsah {
            get {
                return this.rozsahField;
            }
            set {
                this.rozsahField = value;
                this.RaisePropertyChanged("Rozsah");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RozsahSpecified {
            get {
                return this.rozsahFieldSpecified;
            }
            set {
                this.rozsahFieldSpecified = value;
                this.RaisePropertyChanged("RozsahSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Adr_puv {
            get {
                return this.adr_puvField;
            }
            set {
                this.adr_puvField = value;
                this.RaisePropertyChanged("Adr_puv");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_request_orrg/v_1.0.0" +
        "")]
    public class Ares_dotazy : object, System.ComponentModel.INotifyPropertyChanged {
        
        private dotaz[] dotazField;
        
        private System.DateTime dotaz_datum_casField;
        
        private int dotaz_pocetField;
        
        private ares_dotaz_typ dotaz_typField;
        
        private vystup_format vystup_formatField;
        
        private string validation_XSLTField;
        
        private string user_mailField;
        
        private string answerNamespaceRequiredField;

        private string idField;

        public Ares_dotazy() {
            this.vystup_formatField = vystup_format.XML;
        }

        [System.Xml.Serialization.XmlElementAttribute("Dotaz", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public dotaz[] Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
                this.RaisePropertyChanged("Dotaz");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dotaz_datum_cas {
            get {
                return this.dotaz_datum_casField;
            }
            set {
                this.dotaz_datum_casField = value;
                this.RaisePropertyChanged("dotaz_datum_cas");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int dotaz_pocet {
            get {
                return this.dotaz_pocetField;
            }
            set {
                this.dotaz_pocetField = value;
                this.RaisePropertyChanged("dotaz_pocet");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ares_dotaz_typ dotaz_typ {
            get {
                return this.dotaz_typField;
            }
            set {
                this.dotaz_typField = value;
                this.RaisePropertyChanged("dotaz_typ");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(vystup_format.XML)]
        public vystup_format vystup_format {
            get {
                return this.vystup_formatField;
            }
            set {
                this.vystup_formatField = value;
                this.RaisePropertyChanged("vystup_format");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validation_XSLT {
            get {
                return this.validation_XSLTField;
            }
            set {
                this.validation_XSLTField = value;
                this.RaisePropertyChanged("validation_XSLT");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string user_mail {
            get {
                return this.user_mailField;
            }
            set {
                this.user_mailField = value;
                this.RaisePropertyChanged("user_mail");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string answerNamespaceRequired {
            get {
                return this.answerNamespaceRequiredField;
            }
            set {
                this.answerNamespaceRequiredField = value;
                this.RaisePropertyChanged("answerNamespaceRequired");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/wsdl/basic_1.0.2.wsdl", ConfigurationName="AresBasic.HttpSoapBasic")]
    public interface HttpSoapBasic {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JalsaRa.AresBasic.Ares_odpovedi), Action="", Name="Ares_odpovedi", Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_answer_basic/v_1.0.2")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JalsaRa.AresBasic.BasicAnswer GetXmlFile(JalsaRa.AresBasic.BasicRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BasicRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_request_orrg/v_1.0.0", Order=0)]
        public JalsaRa.AresBasic.Ares_dotazy Ares_dotazy;
        
        public BasicRequest() {
        }
        
        public BasicRequest(JalsaRa.AresBasic.Ares_dotazy Ares_dotazy) {
            this.Ares_dotazy = Ares_dotazy;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BasicAnswer {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_answer_basic/v_1.0.2", Order=0)]
        public JalsaRa.AresBasic.Ares_odpovedi Ares_odpovedi;
        
        public BasicAnswer() {
        }
        
        public BasicAnswer(JalsaRa.AresBasic.Ares_odpovedi Ares_odpovedi) {
            this.Ares_odpovedi = Ares_odpovedi;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HttpSoapBasicClient : System.ServiceModel.ClientBase<JalsaRa.AresBasic.HttpSoapBasic>, JalsaRa.AresBasic.HttpSoapBasic {
        
        public HttpSoapBasicClient() {
        }
        
        public HttpSoapBasicClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HttpSoapBasicClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HttpSoapBasicClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HttpSoapBasicClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalsaRa.AresBasic.BasicAnswer JalsaRa.AresBasic.HttpSoapBasic.GetXmlFile(JalsaRa.AresBasic.BasicRequest request) {
            return base.Channel.GetXmlFile(request);
        }
        
        public JalsaRa.AresBasic.Ares_odpovedi GetXmlFile(JalsaRa.AresBasic.Ares_dotazy Ares_dotazy) {
            JalsaRa.AresBasic.BasicRequest inValue = new JalsaRa.AresBasic.BasicRequest();
            inValue.Ares_dotazy = Ares_dotazy;
            JalsaRa.AresBasic.BasicAnswer retVal = ((JalsaRa.AresBasic.HttpSoapBasic)(this)).GetXmlFile(inValue);
            return retVal.Ares_odpovedi;
        }
    }
}
