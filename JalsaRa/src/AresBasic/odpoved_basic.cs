namespace JalsaRa.AresBasic {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wwwinfo.mfcr.cz/ares/xml_doc/schemas/ares/ares_datatypes/v_1.0.2")]
    public partial class odpoved_basic : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int pomocne_IDField;
        
        private error_ARES errorField;
        
        private vysledek_hledani vysledek_hledaniField;
        
        private int pocet_zaznamuField;
        
        private uvod uvodField;
        
        private vypis_basic[] vypis_basicField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Pomocne_ID {
            get {
                return this.pomocne_IDField;
            }
            set {
                this.pomocne_IDField = value;
                this.RaisePropertyChanged("Pomocne_ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public error_ARES Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public vysledek_hledani Vysledek_hledani {
            get {
                return this.vysledek_hledaniField;
            }
            set {
                this.vysledek_hledaniField = value;
                this.RaisePropertyChanged("Vysledek_hledani");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Pocet_zaznamu {
            get {
                return this.pocet_zaznamuField;
            }
            set {
                this.pocet_zaznamuField = value;
                this.RaisePropertyChanged("Pocet_zaznamu");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public uvod Uvod {
            get {
                return this.uvodField;
            }
            set {
                this.uvodField = value;
                this.RaisePropertyChanged("Uvod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vypis_basic", Order=5)]
        public vypis_basic[] Vypis_basic {
            get {
                return this.vypis_basicField;
            }
            set {
                this.vypis_basicField = value;
                this.RaisePropertyChanged("Vypis_basic");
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
