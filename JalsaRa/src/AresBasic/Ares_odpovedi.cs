using System;
using System.Xml.Serialization;

namespace JalsaRa.AresBasic
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_answer_basic/v_1.0.2")]
    public partial class Ares_odpovedi : object, System.ComponentModel.INotifyPropertyChanged {
        
        private odpoved_basic[] odpovedField;
        
        private chybova_odpoved faultField;
        
        private System.DateTime odpoved_datum_casField;
        
        private int odpoved_pocetField;
        
        private ares_dotaz_typ odpoved_typField;
        
        private bool odpoved_typFieldSpecified;
        
        private vystup_format vystup_formatField;
        
        private xslt_ks xsltField;
        
        private string validation_XSLTField;
        
        private string idField;
        
        public Ares_odpovedi() {
            this.odpoved_typField = ares_dotaz_typ.Basic;
            this.vystup_formatField = vystup_format.XML;
            this.xsltField = xslt_ks.klient;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Odpoved", Order=0)]
        public odpoved_basic[] Odpoved {
            get {
                return this.odpovedField;
            }
            set {
                this.odpovedField = value;
                this.RaisePropertyChanged("Odpoved");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public chybova_odpoved Fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
                this.RaisePropertyChanged("Fault");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime odpoved_datum_cas {
            get {
                return this.odpoved_datum_casField;
            }
            set {
                this.odpoved_datum_casField = value;
                this.RaisePropertyChanged("odpoved_datum_cas");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int odpoved_pocet {
            get {
                return this.odpoved_pocetField;
            }
            set {
                this.odpoved_pocetField = value;
                this.RaisePropertyChanged("odpoved_pocet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ares_dotaz_typ odpoved_typ {
            get {
                return this.odpoved_typField;
            }
            set {
                this.odpoved_typField = value;
                this.RaisePropertyChanged("odpoved_typ");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool odpoved_typSpecified {
            get {
                return this.odpoved_typFieldSpecified;
            }
            set {
                this.odpoved_typFieldSpecified = value;
                this.RaisePropertyChanged("odpoved_typSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(JalsaRa.AresBasic.vystup_format.XML)]
        public vystup_format vystup_format {
            get {
                return this.vystup_formatField;
            }
            set {
                this.vystup_formatField = value;
                this.RaisePropertyChanged("vystup_format");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(xslt_ks.klient)]
        public xslt_ks xslt {
            get {
                return this.xsltField;
            }
            set {
                this.xsltField = value;
                this.RaisePropertyChanged("xslt");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
