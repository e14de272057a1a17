using System.Xml.Serialization;

namespace calbetro.WSDL.IAI_GetShopsData {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="SystemConfig")]
    public class picturesSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string icon_resizeField;
        
        private int icon_qualityField;
        
        private bool icon_qualityFieldSpecified;
        
        private int icon_large_widthField;
        
        private bool icon_large_widthFieldSpecified;
        
        private int icon_large_heightField;
        
        private bool icon_large_heightFieldSpecified;
        
        private int icon_small_widthField;
        
        private bool icon_small_widthFieldSpecified;
        
        private int icon_small_heightField;
        
        private bool icon_small_heightFieldSpecified;
        
        private int auction_icon_heightField;
        
        private bool auction_icon_heightFieldSpecified;
        
        private int auction_icon_widthField;
        
        private bool auction_icon_widthFieldSpecified;
        
        private int group_icon_heightField;
        
        private bool group_icon_heightFieldSpecified;
        
        private int group_icon_widthField;
        
        private bool group_icon_widthFieldSpecified;
        
        private int picture_qualityField;
        
        private bool picture_qualityFieldSpecified;
        
        private int picture_large_widthField;
        
        private bool picture_large_widthFieldSpecified;
        
        private int picture_large_heightField;
        
        private bool picture_large_heightFieldSpecified;
        
        private int picture_medium_widthField;
        
        private bool picture_medium_widthFieldSpecified;
        
        private int picture_medium_heightField;
        
        private bool picture_medium_heightFieldSpecified;
        
        private int picture_small_widthField;
        
        private bool picture_small_widthFieldSpecified;
        
        private int picture_small_heightField;
        
        private bool picture_small_heightFieldSpecified;
        
        /// <remarks/>
        public string icon_resize {
            get {
                return this.icon_resizeField;
            }
            set {
                this.icon_resizeField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1424610278 ^ -2042742640 ^ 757649502));
            }
        }
        
        /// <remarks/>
        public int icon_quality {
            get {
                return this.icon_qualityField;
            }
            set {
                this.icon_qualityField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-217218706 ^ 217234047));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool icon_qualitySpecified {
            get {
                return this.icon_qualityFieldSpecified;
            }
            set {
                this.icon_qualityFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1797585291)) ^ -1797536897));
            }
        }
        
        /// <remarks/>
        public int icon_large_width {
            get {
                return this.icon_large_widthField;
            }
            set {
                this.icon_large_widthField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(709082659 ^ 709065499));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool icon_large_widthSpecified {
            get {
                return this.icon_large_widthFieldSpecified;
            }
            set {
                this.icon_large_widthFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-770362016 - -1660584435) ^ 890204687));
            }
        }
        
        /// <remarks/>
        public int icon_large_height {
            get {
                return this.icon_large_heightField;
            }
            set {
                this.icon_large_heightField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-748622082)) ^ 748672144));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool icon_large_heightSpecified {
            get {
                return this.icon_large_heightFieldSpecified;
            }
            set {
                this.icon_large_heightFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1691313758 << 6 ^ 869880376));
            }
        }
        
        /// <remarks/>
        public int icon_small_width {
            get {
                return this.icon_small_widthField;
            }
            set {
                this.icon_small_widthField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1528648283 ^ -1864647533 ^ 876205254));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool icon_small_widthSpecified {
            get {
                return this.icon_small_widthFieldSpecified;
            }
            set {
                this.icon_small_widthFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(597857244 >> 5 ^ 18731658));
            }
        }
        
        /// <remarks/>
        public int icon_small_height {
            get {
                return this.icon_small_heightField;
            }
            set {
                this.icon_small_heightField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1563923917)) ^ 1563906951));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool icon_small_heightSpecified {
            get {
                return this.icon_small_heightFieldSpecified;
            }
            set {
                this.icon_small_heightFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1784187285)) ^ 1784172517));
            }
        }
        
        /// <remarks/>
        public int auction_icon_height {
            get {
                return this.auction_icon_heightField;
            }
            set {
                this.auction_icon_heightField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1153655831 + 874999637) ^ 2028606916));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auction_icon_heightSpecified {
            get {
                return this.auction_icon_heightFieldSpecified;
            }
            set {
                this.auction_icon_heightFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(854667400 << 4 ^ 789827154));
            }
        }
        
        /// <remarks/>
        public int auction_icon_width {
            get {
                return this.auction_icon_widthField;
            }
            set {
                this.auction_icon_widthField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-675862464 << 1 ^ -1351706738));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool auction_icon_widthSpecified {
            get {
                return this.auction_icon_widthFieldSpecified;
            }
            set {
                this.auction_icon_widthFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(957939554 ^ 957888596));
            }
        }
        
        /// <remarks/>
        public int group_icon_height {
            get {
                return this.group_icon_heightField;
            }
            set {
                this.group_icon_heightField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1727398052 ^ 1727449044));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool group_icon_heightSpecified {
            get {
                return this.group_icon_heightFieldSpecified;
            }
            set {
                this.group_icon_heightFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1249159493 ^ 1249144531));
            }
        }
        
        /// <remarks/>
        public int group_icon_width {
            get {
                return this.group_icon_widthField;
            }
            set {
                this.group_icon_widthField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(804526533 ^ 804576779));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool group_icon_widthSpecified {
            get {
                return this.group_icon_widthFieldSpecified;
            }
            set {
                this.group_icon_widthFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1397705577 >> 2 ^ 349377832));
            }
        }
        
        /// <remarks/>
        public int picture_quality {
            get {
                return this.picture_qualityField;
            }
            set {
                this.picture_qualityField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1717843154 ^ -1717894394));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picture_qualitySpecified {
            get {
                return this.picture_qualityFieldSpecified;
            }
            set {
                this.picture_qualityFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(656823093 ^ 656841599));
            }
        }
        
        /// <remarks/>
        public int picture_large_width {
            get {
                return this.picture_large_widthField;
            }
            set {
                this.picture_large_widthField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(1178838742 - 28017270) ^ 1150872606));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picture_large_widthSpecified {
            get {
                return this.picture_large_widthFieldSpecified;
            }
            set {
                this.picture_large_widthFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2053376638 << 2 ^ -376381104));
            }
        }
        
        /// <remarks/>
        public int picture_large_height {
            get {
                return this.picture_large_heightField;
            }
            set {
                this.picture_large_heightField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-702180828 ^ -702195008));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picture_large_heightSpecified {
            get {
                return this.picture_large_heightFieldSpecified;
            }
            set {
                this.picture_large_heightFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1599092394 ^ -1599143866));
            }
        }
        
        /// <remarks/>
        public int picture_medium_width {
            get {
                return this.picture_medium_widthField;
            }
            set {
                this.picture_medium_widthField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(2077301918 >> 4 ^ 129882247));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picture_medium_widthSpecified {
            get {
                return this.picture_medium_widthFieldSpecified;
            }
            set {
                this.picture_medium_widthFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1599092394 ^ -1599143892));
            }
        }
        
        /// <remarks/>
        public int picture_medium_height {
            get {
                return this.picture_medium_heightField;
            }
            set {
                this.picture_medium_heightField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1634340083)) ^ -1634387275));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picture_medium_heightSpecified {
            get {
                return this.picture_medium_heightFieldSpecified;
            }
            set {
                this.picture_medium_heightFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-856050994 << 6 ^ 1047296614));
            }
        }
        
        /// <remarks/>
        public int picture_small_width {
            get {
                return this.picture_small_widthField;
            }
            set {
                this.picture_small_widthField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1182507481 ^ 1182493695));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picture_small_widthSpecified {
            get {
                return this.picture_small_widthFieldSpecified;
            }
            set {
                this.picture_small_widthFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(597857244 >> 5 ^ 18734798));
            }
        }
        
        /// <remarks/>
        public int picture_small_height {
            get {
                return this.picture_small_heightField;
            }
            set {
                this.picture_small_heightField = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1797585291)) ^ -1797534471));
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool picture_small_heightSpecified {
            get {
                return this.picture_small_heightFieldSpecified;
            }
            set {
                this.picture_small_heightFieldSpecified = value;
                this.RaisePropertyChanged(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~2064522744 ^ -2064570177));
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
