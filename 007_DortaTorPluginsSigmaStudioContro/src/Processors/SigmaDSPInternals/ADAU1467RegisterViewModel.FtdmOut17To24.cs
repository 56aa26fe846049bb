namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals {
    public partial class ADAU1467RegisterViewModel : System.ComponentModel.INotifyPropertyChanged {
        public string FTDM_OUT17_reg_SLOT_ENABLE_OUT {
            get {
                return this._FTDM_OUT17_reg_SlotEnableOut;
            }
            set {
                if ((this._FTDM_OUT17_reg_SlotEnableOut != value)) {
                    this._FTDM_OUT17_reg_SlotEnableOut = value;
                    this.OnPropertyChanged("FTDM_OUT17_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT17_reg_SLOT_ENABLE_OUT_List {
            get {
                return this._FTDM_OUT17_reg_SLOT_ENABLE_OUT_List;
            }
            set {
                if ((this._FTDM_OUT17_reg_SLOT_ENABLE_OUT_List != value)) {
                    this._FTDM_OUT17_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT17_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        
        public string FTDM_OUT17_reg_REVERSE_OUT_BYTE {
            get {
                return this._FTDM_OUT17_reg_ReverseOutByte;
            }
            set {
                if ((this._FTDM_OUT17_reg_ReverseOutByte != value)) {
                    this._FTDM_OUT17_reg_ReverseOutByte = value;
                    this.OnPropertyChanged("FTDM_OUT17_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT17_reg_REVERSE_OUT_BYTE_List {
            get {
                return this._FTDM_OUT17_reg_REVERSE_OUT_BYTE_List;
            }
            set {
                if ((this._FTDM_OUT17_reg_REVERSE_OUT_BYTE_List != value)) {
                    this._FTDM_OUT17_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT17_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        
        public string FTDM_OUT17_reg_SERIAL_OUT_SEL {
            get {
                return this._FTDM_OUT17_reg_SerialOutSel;
            }
            set {
                if ((this._FTDM_OUT17_reg_SerialOutSel != value)) {
                    this._FTDM_OUT17_reg_SerialOutSel = value;
                    this.OnPropertyChanged("FTDM_OUT17_reg_SERIAL_OUT_SEL");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT17_reg_SERIAL_OUT_SEL_List {
            get {
                return this._FTDM_OUT17_reg_SERIAL_OUT_SEL_List;
            }
            set {
                if ((this._FTDM_OUT17_reg_SERIAL_OUT_SEL_List != value)) {
                    this._FTDM_OUT17_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT17_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        
        public string FTDM_OUT17_reg_CHANNEL_OUT_POS {
            get {
                return this._FTDM_OUT17_reg_ChannelOutPos;
            }
            set {
                if ((this._FTDM_OUT17_reg_ChannelOutPos != value)) {
                    this._FTDM_OUT17_reg_ChannelOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT17_reg_CHANNEL_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT17_reg_CHANNEL_OUT_POS_List {
            get {
                return this._FTDM_OUT17_reg_CHANNEL_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT17_reg_CHANNEL_OUT_POS_List != value)) {
                    this._FTDM_OUT17_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT17_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT17_reg_BYTE_OUT_POS {
            get {
                return this._FTDM_OUT17_reg_ByteOutPos;
            }
            set {
                if ((this._FTDM_OUT17_reg_ByteOutPos != value)) {
                    this._FTDM_OUT17_reg_ByteOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT17_reg_BYTE_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT17_reg_BYTE_OUT_POS_List {
            get {
                return this._FTDM_OUT17_reg_BYTE_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT17_reg_BYTE_OUT_POS_List != value)) {
                    this._FTDM_OUT17_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT17_reg_BYTE_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT18_reg_SLOT_ENABLE_OUT {
            get {
                return this._FTDM_OUT18_reg_SlotEnableOut;
            }
            set {
                if ((this._FTDM_OUT18_reg_SlotEnableOut != value)) {
                    this._FTDM_OUT18_reg_SlotEnableOut = value;
                    this.OnPropertyChanged("FTDM_OUT18_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT18_reg_SLOT_ENABLE_OUT_List {
            get {
                return this._FTDM_OUT18_reg_SLOT_ENABLE_OUT_List;
            }
            set {
                if ((this._FTDM_OUT18_reg_SLOT_ENABLE_OUT_List != value)) {
                    this._FTDM_OUT18_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT18_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        
        public string FTDM_OUT18_reg_REVERSE_OUT_BYTE {
            get {
                return this._FTDM_OUT18_reg_ReverseOutByte;
            }
            set {
                if ((this._FTDM_OUT18_reg_ReverseOutByte != value)) {
                    this._FTDM_OUT18_reg_ReverseOutByte = value;
                    this.OnPropertyChanged("FTDM_OUT18_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT18_reg_REVERSE_OUT_BYTE_List {
            get {
                return this._FTDM_OUT18_reg_REVERSE_OUT_BYTE_List;
            }
            set {
                if ((this._FTDM_OUT18_reg_REVERSE_OUT_BYTE_List != value)) {
                    this._FTDM_OUT18_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT18_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        
        public string FTDM_OUT18_reg_SERIAL_OUT_SEL {
            get {
                return this._FTDM_OUT18_reg_SerialOutSel;
            }
            set {
                if ((this._FTDM_OUT18_reg_SerialOutSel != value)) {
                    this._FTDM_OUT18_reg_SerialOutSel = value;
                    this.OnPropertyChanged("FTDM_OUT18_reg_SERIAL_OUT_SEL");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT18_reg_SERIAL_OUT_SEL_List {
            get {
                return this._FTDM_OUT18_reg_SERIAL_OUT_SEL_List;
            }
            set {
                if ((this._FTDM_OUT18_reg_SERIAL_OUT_SEL_List != value)) {
                    this._FTDM_OUT18_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT18_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        
        public string FTDM_OUT18_reg_CHANNEL_OUT_POS {
            get {
                return this._FTDM_OUT18_reg_ChannelOutPos;
            }
            set {
                if ((this._FTDM_OUT18_reg_ChannelOutPos != value)) {
                    this._FTDM_OUT18_reg_ChannelOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT18_reg_CHANNEL_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT18_reg_CHANNEL_OUT_POS_List {
            get {
                return this._FTDM_OUT18_reg_CHANNEL_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT18_reg_CHANNEL_OUT_POS_List != value)) {
                    this._FTDM_OUT18_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT18_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT18_reg_BYTE_OUT_POS {
            get {
                return this._FTDM_OUT18_reg_ByteOutPos;
            }
            set {
                if ((this._FTDM_OUT18_reg_ByteOutPos != value)) {
                    this._FTDM_OUT18_reg_ByteOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT18_reg_BYTE_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT18_reg_BYTE_OUT_POS_List {
            get {
                return this._FTDM_OUT18_reg_BYTE_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT18_reg_BYTE_OUT_POS_List != value)) {
                    this._FTDM_OUT18_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT18_reg_BYTE_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT19_reg_SLOT_ENABLE_OUT {
            get {
                return this._FTDM_OUT19_reg_SlotEnableOut;
            }
            set {
                if ((this._FTDM_OUT19_reg_SlotEnableOut != value)) {
                    this._FTDM_OUT19_reg_SlotEnableOut = value;
                    this.OnPropertyChanged("FTDM_OUT19_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT19_reg_SLOT_ENABLE_OUT_List {
            get {
                return this._FTDM_OUT19_reg_SLOT_ENABLE_OUT_List;
            }
            set {
                if ((this._FTDM_OUT19_reg_SLOT_ENABLE_OUT_List != value)) {
                    this._FTDM_OUT19_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT19_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        
        public string FTDM_OUT19_reg_REVERSE_OUT_BYTE {
            get {
                return this._FTDM_OUT19_reg_ReverseOutByte;
            }
            set {
                if ((this._FTDM_OUT19_reg_ReverseOutByte != value)) {
                    this._FTDM_OUT19_reg_ReverseOutByte = value;
                    this.OnPropertyChanged("FTDM_OUT19_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT19_reg_REVERSE_OUT_BYTE_List {
            get {
                return this._FTDM_OUT19_reg_REVERSE_OUT_BYTE_List;
            }
            set {
                if ((this._FTDM_OUT19_reg_REVERSE_OUT_BYTE_List != value)) {
                    this._FTDM_OUT19_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT19_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        
        public string FTDM_OUT19_reg_SERIAL_OUT_SEL {
            get {
                return this._FTDM_OUT19_reg_SerialOutSel;
            }
            set {
                if ((this._FTDM_OUT19_reg_SerialOutSel != value)) {
                    this._FTDM_OUT19_reg_SerialOutSel = value;
                    this.OnPropertyChanged("FTDM_OUT19_reg_SERIAL_OUT_SEL");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT19_reg_SERIAL_OUT_SEL_List {
            get {
                return this._FTDM_OUT19_reg_SERIAL_OUT_SEL_List;
            }
            set {
                if ((this._FTDM_OUT19_reg_SERIAL_OUT_SEL_List != value)) {
                    this._FTDM_OUT19_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT19_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        
        public string FTDM_OUT19_reg_CHANNEL_OUT_POS {
            get {
                return this._FTDM_OUT19_reg_ChannelOutPos;
            }
            set {
                if ((this._FTDM_OUT19_reg_ChannelOutPos != value)) {
                    this._FTDM_OUT19_reg_ChannelOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT19_reg_CHANNEL_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT19_reg_CHANNEL_OUT_POS_List {
            get {
                return this._FTDM_OUT19_reg_CHANNEL_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT19_reg_CHANNEL_OUT_POS_List != value)) {
                    this._FTDM_OUT19_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT19_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT19_reg_BYTE_OUT_POS {
            get {
                return this._FTDM_OUT19_reg_ByteOutPos;
            }
            set {
                if ((this._FTDM_OUT19_reg_ByteOutPos != value)) {
                    this._FTDM_OUT19_reg_ByteOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT19_reg_BYTE_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT19_reg_BYTE_OUT_POS_List {
            get {
                return this._FTDM_OUT19_reg_BYTE_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT19_reg_BYTE_OUT_POS_List != value)) {
                    this._FTDM_OUT19_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT19_reg_BYTE_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT20_reg_SLOT_ENABLE_OUT {
            get {
                return this._FTDM_OUT20_reg_SlotEnableOut;
            }
            set {
                if ((this._FTDM_OUT20_reg_SlotEnableOut != value)) {
                    this._FTDM_OUT20_reg_SlotEnableOut = value;
                    this.OnPropertyChanged("FTDM_OUT20_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT20_reg_SLOT_ENABLE_OUT_List {
            get {
                return this._FTDM_OUT20_reg_SLOT_ENABLE_OUT_List;
            }
            set {
                if ((this._FTDM_OUT20_reg_SLOT_ENABLE_OUT_List != value)) {
                    this._FTDM_OUT20_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT20_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        
        public string FTDM_OUT20_reg_REVERSE_OUT_BYTE {
            get {
                return this._FTDM_OUT20_reg_ReverseOutByte;
            }
            set {
                if ((this._FTDM_OUT20_reg_ReverseOutByte != value)) {
                    this._FTDM_OUT20_reg_ReverseOutByte = value;
                    this.OnPropertyChanged("FTDM_OUT20_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT20_reg_REVERSE_OUT_BYTE_List {
            get {
                return this._FTDM_OUT20_reg_REVERSE_OUT_BYTE_List;
            }
            set {
                if ((this._FTDM_OUT20_reg_REVERSE_OUT_BYTE_List != value)) {
                    this._FTDM_OUT20_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT20_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        
        public string FTDM_OUT20_reg_SERIAL_OUT_SEL {
            get {
                return this._FTDM_OUT20_reg_SerialOutSel;
            }
            set {
                if ((this._FTDM_OUT20_reg_SerialOutSel != value)) {
                    this._FTDM_OUT20_reg_SerialOutSel = value;
                    this.OnPropertyChanged("FTDM_OUT20_reg_SERIAL_OUT_SEL");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT20_reg_SERIAL_OUT_SEL_List {
            get {
                return this._FTDM_OUT20_reg_SERIAL_OUT_SEL_List;
            }
            set {
                if ((this._FTDM_OUT20_reg_SERIAL_OUT_SEL_List != value)) {
                    this._FTDM_OUT20_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT20_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        
        public string FTDM_OUT20_reg_CHANNEL_OUT_POS {
            get {
                return this._FTDM_OUT20_reg_ChannelOutPos;
            }
            set {
                if ((this._FTDM_OUT20_reg_ChannelOutPos != value)) {
                    this._FTDM_OUT20_reg_ChannelOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT20_reg_CHANNEL_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT20_reg_CHANNEL_OUT_POS_List {
            get {
                return this._FTDM_OUT20_reg_CHANNEL_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT20_reg_CHANNEL_OUT_POS_List != value)) {
                    this._FTDM_OUT20_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT20_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT20_reg_BYTE_OUT_POS {
            get {
                return this._FTDM_OUT20_reg_ByteOutPos;
            }
            set {
                if ((this._FTDM_OUT20_reg_ByteOutPos != value)) {
                    this._FTDM_OUT20_reg_ByteOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT20_reg_BYTE_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT20_reg_BYTE_OUT_POS_List {
            get {
                return this._FTDM_OUT20_reg_BYTE_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT20_reg_BYTE_OUT_POS_List != value)) {
                    this._FTDM_OUT20_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT20_reg_BYTE_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT21_reg_SLOT_ENABLE_OUT {
            get {
                return this._FTDM_OUT21_reg_SlotEnableOut;
            }
            set {
                if ((this._FTDM_OUT21_reg_SlotEnableOut != value)) {
                    this._FTDM_OUT21_reg_SlotEnableOut = value;
                    this.OnPropertyChanged("FTDM_OUT21_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT21_reg_SLOT_ENABLE_OUT_List {
            get {
                return this._FTDM_OUT21_reg_SLOT_ENABLE_OUT_List;
            }
            set {
                if ((this._FTDM_OUT21_reg_SLOT_ENABLE_OUT_List != value)) {
                    this._FTDM_OUT21_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT21_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        
        public string FTDM_OUT21_reg_REVERSE_OUT_BYTE {
            get {
                return this._FTDM_OUT21_reg_ReverseOutByte;
            }
            set {
                if ((this._FTDM_OUT21_reg_ReverseOutByte != value)) {
                    this._FTDM_OUT21_reg_ReverseOutByte = value;
                    this.OnPropertyChanged("FTDM_OUT21_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT21_reg_REVERSE_OUT_BYTE_List {
            get {
                return this._FTDM_OUT21_reg_REVERSE_OUT_BYTE_List;
            }
            set {
                if ((this._FTDM_OUT21_reg_REVERSE_OUT_BYTE_List != value)) {
                    this._FTDM_OUT21_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT21_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        
        public string FTDM_OUT21_reg_SERIAL_OUT_SEL {
            get {
                return this._FTDM_OUT21_reg_SerialOutSel;
            }
            set {
                if ((this._FTDM_OUT21_reg_SerialOutSel != value)) {
                    this._FTDM_OUT21_reg_SerialOutSel = value;
                    this.OnPropertyChanged("FTDM_OUT21_reg_SERIAL_OUT_SEL");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT21_reg_SERIAL_OUT_SEL_List {
            get {
                return this._FTDM_OUT21_reg_SERIAL_OUT_SEL_List;
            }
            set {
                if ((this._FTDM_OUT21_reg_SERIAL_OUT_SEL_List != value)) {
                    this._FTDM_OUT21_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT21_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        
        public string FTDM_OUT21_reg_CHANNEL_OUT_POS {
            get {
                return this._FTDM_OUT21_reg_ChannelOutPos;
            }
            set {
                if ((this._FTDM_OUT21_reg_ChannelOutPos != value)) {
                    this._FTDM_OUT21_reg_ChannelOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT21_reg_CHANNEL_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT21_reg_CHANNEL_OUT_POS_List {
            get {
                return this._FTDM_OUT21_reg_CHANNEL_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT21_reg_CHANNEL_OUT_POS_List != value)) {
                    this._FTDM_OUT21_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT21_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT21_reg_BYTE_OUT_POS {
            get {
                return this._FTDM_OUT21_reg_ByteOutPos;
            }
            set {
                if ((this._FTDM_OUT21_reg_ByteOutPos != value)) {
                    this._FTDM_OUT21_reg_ByteOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT21_reg_BYTE_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT21_reg_BYTE_OUT_POS_List {
            get {
                return this._FTDM_OUT21_reg_BYTE_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT21_reg_BYTE_OUT_POS_List != value)) {
                    this._FTDM_OUT21_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT21_reg_BYTE_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT22_reg_SLOT_ENABLE_OUT {
            get {
                return this._FTDM_OUT22_reg_SlotEnableOut;
            }
            set {
                if ((this._FTDM_OUT22_reg_SlotEnableOut != value)) {
                    this._FTDM_OUT22_reg_SlotEnableOut = value;
                    this.OnPropertyChanged("FTDM_OUT22_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT22_reg_SLOT_ENABLE_OUT_List {
            get {
                return this._FTDM_OUT22_reg_SLOT_ENABLE_OUT_List;
            }
            set {
                if ((this._FTDM_OUT22_reg_SLOT_ENABLE_OUT_List != value)) {
                    this._FTDM_OUT22_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT22_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        
        public string FTDM_OUT22_reg_REVERSE_OUT_BYTE {
            get {
                return this._FTDM_OUT22_reg_ReverseOutByte;
            }
            set {
                if ((this._FTDM_OUT22_reg_ReverseOutByte != value)) {
                    this._FTDM_OUT22_reg_ReverseOutByte = value;
                    this.OnPropertyChanged("FTDM_OUT22_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT22_reg_REVERSE_OUT_BYTE_List {
            get {
                return this._FTDM_OUT22_reg_REVERSE_OUT_BYTE_List;
            }
            set {
                if ((this._FTDM_OUT22_reg_REVERSE_OUT_BYTE_List != value)) {
                    this._FTDM_OUT22_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT22_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        
        public string FTDM_OUT22_reg_SERIAL_OUT_SEL {
            get {
                return this._FTDM_OUT22_reg_SerialOutSel;
            }
            set {
                if ((this._FTDM_OUT22_reg_SerialOutSel != value)) {
                    this._FTDM_OUT22_reg_SerialOutSel = value;
                    this.OnPropertyChanged("FTDM_OUT22_reg_SERIAL_OUT_SEL");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT22_reg_SERIAL_OUT_SEL_List {
            get {
                return this._FTDM_OUT22_reg_SERIAL_OUT_SEL_List;
            }
            set {
                if ((this._FTDM_OUT22_reg_SERIAL_OUT_SEL_List != value)) {
                    this._FTDM_OUT22_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT22_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        
        public string FTDM_OUT22_reg_CHANNEL_OUT_POS {
            get {
                return this._FTDM_OUT22_reg_ChannelOutPos;
            }
            set {
                if ((this._FTDM_OUT22_reg_ChannelOutPos != value)) {
                    this._FTDM_OUT22_reg_ChannelOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT22_reg_CHANNEL_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT22_reg_CHANNEL_OUT_POS_List {
            get {
                return this._FTDM_OUT22_reg_CHANNEL_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT22_reg_CHANNEL_OUT_POS_List != value)) {
                    this._FTDM_OUT22_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT22_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT22_reg_BYTE_OUT_POS {
            get {
                return this._FTDM_OUT22_reg_ByteOutPos;
            }
            set {
                if ((this._FTDM_OUT22_reg_ByteOutPos != value)) {
                    this._FTDM_OUT22_reg_ByteOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT22_reg_BYTE_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT22_reg_BYTE_OUT_POS_List {
            get {
                return this._FTDM_OUT22_reg_BYTE_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT22_reg_BYTE_OUT_POS_List != value)) {
                    this._FTDM_OUT22_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT22_reg_BYTE_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT23_reg_SLOT_ENABLE_OUT {
            get {
                return this._FTDM_OUT23_reg_SlotEnableOut;
            }
            set {
                if ((this._FTDM_OUT23_reg_SlotEnableOut != value)) {
                    this._FTDM_OUT23_reg_SlotEnableOut = value;
                    this.OnPropertyChanged("FTDM_OUT23_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT23_reg_SLOT_ENABLE_OUT_List {
            get {
                return this._FTDM_OUT23_reg_SLOT_ENABLE_OUT_List;
            }
            set {
                if ((this._FTDM_OUT23_reg_SLOT_ENABLE_OUT_List != value)) {
                    this._FTDM_OUT23_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT23_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        
        public string FTDM_OUT23_reg_REVERSE_OUT_BYTE {
            get {
                return this._FTDM_OUT23_reg_ReverseOutByte;
            }
            set {
                if ((this._FTDM_OUT23_reg_ReverseOutByte != value)) {
                    this._FTDM_OUT23_reg_ReverseOutByte = value;
                    this.OnPropertyChanged("FTDM_OUT23_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT23_reg_REVERSE_OUT_BYTE_List {
            get {
                return this._FTDM_OUT23_reg_REVERSE_OUT_BYTE_List;
            }
            set {
                if ((this._FTDM_OUT23_reg_REVERSE_OUT_BYTE_List != value)) {
                    this._FTDM_OUT23_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT23_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        
        public string FTDM_OUT23_reg_SERIAL_OUT_SEL {
            get {
                return this._FTDM_OUT23_reg_SerialOutSel;
            }
            set {
                if ((this._FTDM_OUT23_reg_SerialOutSel != value)) {
                    this._FTDM_OUT23_reg_SerialOutSel = value;
                    this.OnPropertyChanged("FTDM_OUT23_reg_SERIAL_OUT_SEL");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT23_reg_SERIAL_OUT_SEL_List {
            get {
                return this._FTDM_OUT23_reg_SERIAL_OUT_SEL_List;
            }
            set {
                if ((this._FTDM_OUT23_reg_SERIAL_OUT_SEL_List != value)) {
                    this._FTDM_OUT23_reg_SERIAL_OUT_SEL_List = value;
                    this.OnPropertyChanged("FTDM_OUT23_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        
        public string FTDM_OUT23_reg_CHANNEL_OUT_POS {
            get {
                return this._FTDM_OUT23_reg_ChannelOutPos;
            }
            set {
                if ((this._FTDM_OUT23_reg_ChannelOutPos != value)) {
                    this._FTDM_OUT23_reg_ChannelOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT23_reg_CHANNEL_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT23_reg_CHANNEL_OUT_POS_List {
            get {
                return this._FTDM_OUT23_reg_CHANNEL_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT23_reg_CHANNEL_OUT_POS_List != value)) {
                    this._FTDM_OUT23_reg_CHANNEL_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT23_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT23_reg_BYTE_OUT_POS {
            get {
                return this._FTDM_OUT23_reg_ByteOutPos;
            }
            set {
                if ((this._FTDM_OUT23_reg_ByteOutPos != value)) {
                    this._FTDM_OUT23_reg_ByteOutPos = value;
                    this.OnPropertyChanged("FTDM_OUT23_reg_BYTE_OUT_POS");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT23_reg_BYTE_OUT_POS_List {
            get {
                return this._FTDM_OUT23_reg_BYTE_OUT_POS_List;
            }
            set {
                if ((this._FTDM_OUT23_reg_BYTE_OUT_POS_List != value)) {
                    this._FTDM_OUT23_reg_BYTE_OUT_POS_List = value;
                    this.OnPropertyChanged("FTDM_OUT23_reg_BYTE_OUT_POS_List");
                }
            }
        }
        
        public string FTDM_OUT24_reg_SLOT_ENABLE_OUT {
            get {
                return this._FTDM_OUT24_reg_SlotEnableOut;
            }
            set {
                if ((this._FTDM_OUT24_reg_SlotEnableOut != value)) {
                    this._FTDM_OUT24_reg_SlotEnableOut = value;
                    this.OnPropertyChanged("FTDM_OUT24_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT24_reg_SLOT_ENABLE_OUT_List {
            get {
                return this._FTDM_OUT24_reg_SLOT_ENABLE_OUT_List;
            }
            set {
                if ((this._FTDM_OUT24_reg_SLOT_ENABLE_OUT_List != value)) {
                    this._FTDM_OUT24_reg_SLOT_ENABLE_OUT_List = value;
                    this.OnPropertyChanged("FTDM_OUT24_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        
        public string FTDM_OUT24_reg_REVERSE_OUT_BYTE {
            get {
                return this._FTDM_OUT24_reg_ReverseOutByte;
            }
            set {
                if ((this._FTDM_OUT24_reg_ReverseOutByte != value)) {
                    this._FTDM_OUT24_reg_ReverseOutByte = value;
                    this.OnPropertyChanged("FTDM_OUT24_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        
        public System.Collections.Generic.List<string> FTDM_OUT24_reg_REVERSE_OUT_BYTE_List {
            get {
                return this._FTDM_OUT24_reg_REVERSE_OUT_BYTE_List;
            }
            set {
                if ((this._FTDM_OUT24_reg_REVERSE_OUT_BYTE_List != value)) {
                    this._FTDM_OUT24_reg_REVERSE_OUT_BYTE_List = value;
                    this.OnPropertyChanged("FTDM_OUT24_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
}
}
