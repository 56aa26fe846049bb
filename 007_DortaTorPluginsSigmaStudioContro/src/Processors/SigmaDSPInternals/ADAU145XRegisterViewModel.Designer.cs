using System.Collections.Generic;
using System.ComponentModel;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{

    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        public List<string> FTDM_IN9_reg_BYTE_IN_POS_List
        {
            get => this.fTDM_IN9_reg_BYTE_IN_POS_List;
            set
            {
                if (this.fTDM_IN9_reg_BYTE_IN_POS_List != value)
                {
                    this.fTDM_IN9_reg_BYTE_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50164));
                }
            }
        }
        public string FTDM_IN10_reg_SLOT_ENABLE_IN
        {
            get => this.fTDM_IN10_reg_SLOT_ENABLE_IN;
            set
            {
                if (this.fTDM_IN10_reg_SLOT_ENABLE_IN != value)
                {
                    this.fTDM_IN10_reg_SLOT_ENABLE_IN = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(16754));
                }
            }
        }
        public List<string> FTDM_IN10_reg_SLOT_ENABLE_IN_List
        {
            get => this.fTDM_IN10_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this.fTDM_IN10_reg_SLOT_ENABLE_IN_List != value)
                {
                    this.fTDM_IN10_reg_SLOT_ENABLE_IN_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50226));
                }
            }
        }
        public string FTDM_IN10_reg_REVERSE_IN_BYTE
        {
            get => this.fTDM_IN10_reg_REVERSE_IN_BYTE;
            set
            {
                if (this.fTDM_IN10_reg_REVERSE_IN_BYTE != value)
                {
                    this.fTDM_IN10_reg_REVERSE_IN_BYTE = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50296));
                }
            }
        }
        public List<string> FTDM_IN10_reg_REVERSE_IN_BYTE_List
        {
            get => this.fTDM_IN10_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this.fTDM_IN10_reg_REVERSE_IN_BYTE_List != value)
                {
                    this.fTDM_IN10_reg_REVERSE_IN_BYTE_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50358));
                }
            }
        }
        public string FTDM_IN10_reg_SERIAL_IN_SEL
        {
            get => this.fTDM_IN10_reg_SERIAL_IN_SEL;
            set
            {
                if (this.fTDM_IN10_reg_SERIAL_IN_SEL != value)
                {
                    this.fTDM_IN10_reg_SERIAL_IN_SEL = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50430));
                }
            }
        }
        public List<string> FTDM_IN10_reg_SERIAL_IN_SEL_List
        {
            get => this.fTDM_IN10_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this.fTDM_IN10_reg_SERIAL_IN_SEL_List != value)
                {
                    this.fTDM_IN10_reg_SERIAL_IN_SEL_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50488));
                }
            }
        }
        public string FTDM_IN10_reg_CHANNEL_IN_POS
        {
            get => this.fTDM_IN10_reg_CHANNEL_IN_POS;
            set
            {
                if (this.fTDM_IN10_reg_CHANNEL_IN_POS != value)
                {
                    this.fTDM_IN10_reg_CHANNEL_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50556));
                }
            }
        }
        public List<string> FTDM_IN10_reg_CHANNEL_IN_POS_List
        {
            get => this.fTDM_IN10_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this.fTDM_IN10_reg_CHANNEL_IN_POS_List != value)
                {
                    this.fTDM_IN10_reg_CHANNEL_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50616));
                }
            }
        }
        public string FTDM_IN10_reg_BYTE_IN_POS
        {
            get => this.fTDM_IN10_reg_BYTE_IN_POS;
            set
            {
                if (this.fTDM_IN10_reg_BYTE_IN_POS != value)
                {
                    this.fTDM_IN10_reg_BYTE_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50686));
                }
            }
        }
        public List<string> FTDM_IN10_reg_BYTE_IN_POS_List
        {
            get => this.fTDM_IN10_reg_BYTE_IN_POS_List;
            set
            {
                if (this.fTDM_IN10_reg_BYTE_IN_POS_List != value)
                {
                    this.fTDM_IN10_reg_BYTE_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50740));
                }
            }
        }
        public string FTDM_IN11_reg_SLOT_ENABLE_IN
        {
            get => this.fTDM_IN11_reg_SLOT_ENABLE_IN;
            set
            {
                if (this.fTDM_IN11_reg_SLOT_ENABLE_IN != value)
                {
                    this.fTDM_IN11_reg_SLOT_ENABLE_IN = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(16814));
                }
            }
        }
        public List<string> FTDM_IN11_reg_SLOT_ENABLE_IN_List
        {
            get => this.fTDM_IN11_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this.fTDM_IN11_reg_SLOT_ENABLE_IN_List != value)
                {
                    this.fTDM_IN11_reg_SLOT_ENABLE_IN_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50804));
                }
            }
        }
        public string FTDM_IN11_reg_REVERSE_IN_BYTE
        {
            get => this.fTDM_IN11_reg_REVERSE_IN_BYTE;
            set
            {
                if (this.fTDM_IN11_reg_REVERSE_IN_BYTE != value)
                {
                    this.fTDM_IN11_reg_REVERSE_IN_BYTE = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50874));
                }
            }
        }
        public List<string> FTDM_IN11_reg_REVERSE_IN_BYTE_List
        {
            get => this.fTDM_IN11_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this.fTDM_IN11_reg_REVERSE_IN_BYTE_List != value)
                {
                    this.fTDM_IN11_reg_REVERSE_IN_BYTE_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(50936));
                }
            }
        }
        public string FTDM_IN11_reg_SERIAL_IN_SEL
        {
            get => this.fTDM_IN11_reg_SERIAL_IN_SEL;
            set
            {
                if (this.fTDM_IN11_reg_SERIAL_IN_SEL != value)
                {
                    this.fTDM_IN11_reg_SERIAL_IN_SEL = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51008));
                }
            }
        }
        public List<string> FTDM_IN11_reg_SERIAL_IN_SEL_List
        {
            get => this.fTDM_IN11_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this.fTDM_IN11_reg_SERIAL_IN_SEL_List != value)
                {
                    this.fTDM_IN11_reg_SERIAL_IN_SEL_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51066));
                }
            }
        }
        public string FTDM_IN11_reg_CHANNEL_IN_POS
        {
            get => this.fTDM_IN11_reg_CHANNEL_IN_POS;
            set
            {
                if (this.fTDM_IN11_reg_CHANNEL_IN_POS != value)
                {
                    this.fTDM_IN11_reg_CHANNEL_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51134));
                }
            }
        }
        public List<string> FTDM_IN11_reg_CHANNEL_IN_POS_List
        {
            get => this.fTDM_IN11_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this.fTDM_IN11_reg_CHANNEL_IN_POS_List != value)
                {
                    this.fTDM_IN11_reg_CHANNEL_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51194));
                }
            }
        }
        public string FTDM_IN11_reg_BYTE_IN_POS
        {
            get => this.fTDM_IN11_reg_BYTE_IN_POS;
            set
            {
                if (this.fTDM_IN11_reg_BYTE_IN_POS != value)
                {
                    this.fTDM_IN11_reg_BYTE_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51264));
                }
            }
        }
        public List<string> FTDM_IN11_reg_BYTE_IN_POS_List
        {
            get => this.fTDM_IN11_reg_BYTE_IN_POS_List;
            set
            {
                if (this.fTDM_IN11_reg_BYTE_IN_POS_List != value)
                {
                    this.fTDM_IN11_reg_BYTE_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51318));
                }
            }
        }
        public string FTDM_IN12_reg_SLOT_ENABLE_IN
        {
            get => this.fTDM_IN12_reg_SLOT_ENABLE_IN;
            set
            {
                if (this.fTDM_IN12_reg_SLOT_ENABLE_IN != value)
                {
                    this.fTDM_IN12_reg_SLOT_ENABLE_IN = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(16874));
                }
            }
        }
        public List<string> FTDM_IN12_reg_SLOT_ENABLE_IN_List
        {
            get => this.fTDM_IN12_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this.fTDM_IN12_reg_SLOT_ENABLE_IN_List != value)
                {
                    this.fTDM_IN12_reg_SLOT_ENABLE_IN_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51382));
                }
            }
        }
        public string FTDM_IN12_reg_REVERSE_IN_BYTE
        {
            get => this.fTDM_IN12_reg_REVERSE_IN_BYTE;
            set
            {
                if (this.fTDM_IN12_reg_REVERSE_IN_BYTE != value)
                {
                    this.fTDM_IN12_reg_REVERSE_IN_BYTE = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51452));
                }
            }
        }
        public List<string> FTDM_IN12_reg_REVERSE_IN_BYTE_List
        {
            get => this.fTDM_IN12_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this.fTDM_IN12_reg_REVERSE_IN_BYTE_List != value)
                {
                    this.fTDM_IN12_reg_REVERSE_IN_BYTE_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51514));
                }
            }
        }
        public string FTDM_IN12_reg_SERIAL_IN_SEL
        {
            get => this.fTDM_IN12_reg_SERIAL_IN_SEL;
            set
            {
                if (this.fTDM_IN12_reg_SERIAL_IN_SEL != value)
                {
                    this.fTDM_IN12_reg_SERIAL_IN_SEL = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51586));
                }
            }
        }
        public List<string> FTDM_IN12_reg_SERIAL_IN_SEL_List
        {
            get => this.fTDM_IN12_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this.fTDM_IN12_reg_SERIAL_IN_SEL_List != value)
                {
                    this.fTDM_IN12_reg_SERIAL_IN_SEL_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51644));
                }
            }
        }
        public string FTDM_IN12_reg_CHANNEL_IN_POS
        {
            get => this.fTDM_IN12_reg_CHANNEL_IN_POS;
            set
            {
                if (this.fTDM_IN12_reg_CHANNEL_IN_POS != value)
                {
                    this.fTDM_IN12_reg_CHANNEL_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51712));
                }
            }
        }
        public List<string> FTDM_IN12_reg_CHANNEL_IN_POS_List
        {
            get => this.fTDM_IN12_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this.fTDM_IN12_reg_CHANNEL_IN_POS_List != value)
                {
                    this.fTDM_IN12_reg_CHANNEL_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51772));
                }
            }
        }
        public string FTDM_IN12_reg_BYTE_IN_POS
        {
            get => this.fTDM_IN12_reg_BYTE_IN_POS;
            set
            {
                if (this.fTDM_IN12_reg_BYTE_IN_POS != value)
                {
                    this.fTDM_IN12_reg_BYTE_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51842));
                }
            }
        }
        public List<string> FTDM_IN12_reg_BYTE_IN_POS_List
        {
            get => this.fTDM_IN12_reg_BYTE_IN_POS_List;
            set
            {
                if (this.fTDM_IN12_reg_BYTE_IN_POS_List != value)
                {
                    this.fTDM_IN12_reg_BYTE_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51896));
                }
            }
        }
        public string FTDM_IN13_reg_SLOT_ENABLE_IN
        {
            get => this.fTDM_IN13_reg_SLOT_ENABLE_IN;
            set
            {
                if (this.fTDM_IN13_reg_SLOT_ENABLE_IN != value)
                {
                    this.fTDM_IN13_reg_SLOT_ENABLE_IN = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(16934));
                }
            }
        }
        public List<string> FTDM_IN13_reg_SLOT_ENABLE_IN_List
        {
            get => this.fTDM_IN13_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this.fTDM_IN13_reg_SLOT_ENABLE_IN_List != value)
                {
                    this.fTDM_IN13_reg_SLOT_ENABLE_IN_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(51960));
                }
            }
        }
        public string FTDM_IN13_reg_REVERSE_IN_BYTE
        {
            get => this.fTDM_IN13_reg_REVERSE_IN_BYTE;
            set
            {
                if (this.fTDM_IN13_reg_REVERSE_IN_BYTE != value)
                {
                    this.fTDM_IN13_reg_REVERSE_IN_BYTE = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52030));
                }
            }
        }
        public List<string> FTDM_IN13_reg_REVERSE_IN_BYTE_List
        {
            get => this.fTDM_IN13_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this.fTDM_IN13_reg_REVERSE_IN_BYTE_List != value)
                {
                    this.fTDM_IN13_reg_REVERSE_IN_BYTE_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52092));
                }
            }
        }
        public string FTDM_IN13_reg_SERIAL_IN_SEL
        {
            get => this.fTDM_IN13_reg_SERIAL_IN_SEL;
            set
            {
                if (this.fTDM_IN13_reg_SERIAL_IN_SEL != value)
                {
                    this.fTDM_IN13_reg_SERIAL_IN_SEL = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52164));
                }
            }
        }
        public List<string> FTDM_IN13_reg_SERIAL_IN_SEL_List
        {
            get => this.fTDM_IN13_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this.fTDM_IN13_reg_SERIAL_IN_SEL_List != value)
                {
                    this.fTDM_IN13_reg_SERIAL_IN_SEL_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52222));
                }
            }
        }
        public string FTDM_IN13_reg_CHANNEL_IN_POS
        {
            get => this.fTDM_IN13_reg_CHANNEL_IN_POS;
            set
            {
                if (this.fTDM_IN13_reg_CHANNEL_IN_POS != value)
                {
                    this.fTDM_IN13_reg_CHANNEL_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52290));
                }
            }
        }
        public List<string> FTDM_IN13_reg_CHANNEL_IN_POS_List
        {
            get => this.fTDM_IN13_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this.fTDM_IN13_reg_CHANNEL_IN_POS_List != value)
                {
                    this.fTDM_IN13_reg_CHANNEL_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52350));
                }
            }
        }
        public string FTDM_IN13_reg_BYTE_IN_POS
        {
            get => this.fTDM_IN13_reg_BYTE_IN_POS;
            set
            {
                if (this.fTDM_IN13_reg_BYTE_IN_POS != value)
                {
                    this.fTDM_IN13_reg_BYTE_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52420));
                }
            }
        }
        public List<string> FTDM_IN13_reg_BYTE_IN_POS_List
        {
            get => this.fTDM_IN13_reg_BYTE_IN_POS_List;
            set
            {
                if (this.fTDM_IN13_reg_BYTE_IN_POS_List != value)
                {
                    this.fTDM_IN13_reg_BYTE_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52474));
                }
            }
        }
        public string FTDM_IN14_reg_SLOT_ENABLE_IN
        {
            get => this.fTDM_IN14_reg_SLOT_ENABLE_IN;
            set
            {
                if (this.fTDM_IN14_reg_SLOT_ENABLE_IN != value)
                {
                    this.fTDM_IN14_reg_SLOT_ENABLE_IN = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(16994));
                }
            }
        }
        public List<string> FTDM_IN14_reg_SLOT_ENABLE_IN_List
        {
            get => this.fTDM_IN14_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this.fTDM_IN14_reg_SLOT_ENABLE_IN_List != value)
                {
                    this.fTDM_IN14_reg_SLOT_ENABLE_IN_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52538));
                }
            }
        }
        public string FTDM_IN14_reg_REVERSE_IN_BYTE
        {
            get => this.fTDM_IN14_reg_REVERSE_IN_BYTE;
            set
            {
                if (this.fTDM_IN14_reg_REVERSE_IN_BYTE != value)
                {
                    this.fTDM_IN14_reg_REVERSE_IN_BYTE = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52608));
                }
            }
        }
        public List<string> FTDM_IN14_reg_REVERSE_IN_BYTE_List
        {
            get => this.fTDM_IN14_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this.fTDM_IN14_reg_REVERSE_IN_BYTE_List != value)
                {
                    this.fTDM_IN14_reg_REVERSE_IN_BYTE_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52670));
                }
            }
        }
        public string FTDM_IN14_reg_SERIAL_IN_SEL
        {
            get => this.fTDM_IN14_reg_SERIAL_IN_SEL;
            set
            {
                if (this.fTDM_IN14_reg_SERIAL_IN_SEL != value)
                {
                    this.fTDM_IN14_reg_SERIAL_IN_SEL = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52742));
                }
            }
        }
        public List<string> FTDM_IN14_reg_SERIAL_IN_SEL_List
        {
            get => this.fTDM_IN14_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this.fTDM_IN14_reg_SERIAL_IN_SEL_List != value)
                {
                    this.fTDM_IN14_reg_SERIAL_IN_SEL_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52800));
                }
            }
        }
        public string FTDM_IN14_reg_CHANNEL_IN_POS
        {
            get => this.fTDM_IN14_reg_CHANNEL_IN_POS;
            set
            {
                if (this.fTDM_IN14_reg_CHANNEL_IN_POS != value)
                {
                    this.fTDM_IN14_reg_CHANNEL_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52868));
                }
            }
        }
        public List<string> FTDM_IN14_reg_CHANNEL_IN_POS_List
        {
            get => this.fTDM_IN14_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this.fTDM_IN14_reg_CHANNEL_IN_POS_List != value)
                {
                    this.fTDM_IN14_reg_CHANNEL_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52928));
                }
            }
        }
        public string FTDM_IN14_reg_BYTE_IN_POS
        {
            get => this.fTDM_IN14_reg_BYTE_IN_POS;
            set
            {
                if (this.fTDM_IN14_reg_BYTE_IN_POS != value)
                {
                    this.fTDM_IN14_reg_BYTE_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(52998));
                }
            }
        }
        public List<string> FTDM_IN14_reg_BYTE_IN_POS_List
        {
            get => this.fTDM_IN14_reg_BYTE_IN_POS_List;
            set
            {
                if (this.fTDM_IN14_reg_BYTE_IN_POS_List != value)
                {
                    this.fTDM_IN14_reg_BYTE_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53052));
                }
            }
        }
        public string FTDM_IN15_reg_SLOT_ENABLE_IN
        {
            get => this.fTDM_IN15_reg_SLOT_ENABLE_IN;
            set
            {
                if (this.fTDM_IN15_reg_SLOT_ENABLE_IN != value)
                {
                    this.fTDM_IN15_reg_SLOT_ENABLE_IN = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(17054));
                }
            }
        }
        public List<string> FTDM_IN15_reg_SLOT_ENABLE_IN_List
        {
            get => this.fTDM_IN15_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this.fTDM_IN15_reg_SLOT_ENABLE_IN_List != value)
                {
                    this.fTDM_IN15_reg_SLOT_ENABLE_IN_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53116));
                }
            }
        }
        public string FTDM_IN15_reg_REVERSE_IN_BYTE
        {
            get => this.fTDM_IN15_reg_REVERSE_IN_BYTE;
            set
            {
                if (this.fTDM_IN15_reg_REVERSE_IN_BYTE != value)
                {
                    this.fTDM_IN15_reg_REVERSE_IN_BYTE = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53186));
                }
            }
        }
        public List<string> FTDM_IN15_reg_REVERSE_IN_BYTE_List
        {
            get => this.fTDM_IN15_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this.fTDM_IN15_reg_REVERSE_IN_BYTE_List != value)
                {
                    this.fTDM_IN15_reg_REVERSE_IN_BYTE_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53248));
                }
            }
        }
        public string FTDM_IN15_reg_SERIAL_IN_SEL
        {
            get => this.fTDM_IN15_reg_SERIAL_IN_SEL;
            set
            {
                if (this.fTDM_IN15_reg_SERIAL_IN_SEL != value)
                {
                    this.fTDM_IN15_reg_SERIAL_IN_SEL = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53320));
                }
            }
        }
        public List<string> FTDM_IN15_reg_SERIAL_IN_SEL_List
        {
            get => this.fTDM_IN15_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this.fTDM_IN15_reg_SERIAL_IN_SEL_List != value)
                {
                    this.fTDM_IN15_reg_SERIAL_IN_SEL_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53378));
                }
            }
        }
        public string FTDM_IN15_reg_CHANNEL_IN_POS
        {
            get => this.fTDM_IN15_reg_CHANNEL_IN_POS;
            set
            {
                if (this.fTDM_IN15_reg_CHANNEL_IN_POS != value)
                {
                    this.fTDM_IN15_reg_CHANNEL_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53446));
                }
            }
        }
        public List<string> FTDM_IN15_reg_CHANNEL_IN_POS_List
        {
            get => this.fTDM_IN15_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this.fTDM_IN15_reg_CHANNEL_IN_POS_List != value)
                {
                    this.fTDM_IN15_reg_CHANNEL_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53506));
                }
            }
        }
        public string FTDM_IN15_reg_BYTE_IN_POS
        {
            get => this.fTDM_IN15_reg_BYTE_IN_POS;
            set
            {
                if (this.fTDM_IN15_reg_BYTE_IN_POS != value)
                {
                    this.fTDM_IN15_reg_BYTE_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53576));
                }
            }
        }
        public List<string> FTDM_IN15_reg_BYTE_IN_POS_List
        {
            get => this.fTDM_IN15_reg_BYTE_IN_POS_List;
            set
            {
                if (this.fTDM_IN15_reg_BYTE_IN_POS_List != value)
                {
                    this.fTDM_IN15_reg_BYTE_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53630));
                }
            }
        }
        public string FTDM_IN16_reg_SLOT_ENABLE_IN
        {
            get => this.fTDM_IN16_reg_SLOT_ENABLE_IN;
            set
            {
                if (this.fTDM_IN16_reg_SLOT_ENABLE_IN != value)
                {
                    this.fTDM_IN16_reg_SLOT_ENABLE_IN = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(17114));
                }
            }
        }
        public List<string> FTDM_IN16_reg_SLOT_ENABLE_IN_List
        {
            get => this.fTDM_IN16_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this.fTDM_IN16_reg_SLOT_ENABLE_IN_List != value)
                {
                    this.fTDM_IN16_reg_SLOT_ENABLE_IN_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53694));
                }
            }
        }
        public string FTDM_IN16_reg_REVERSE_IN_BYTE
        {
            get => this.fTDM_IN16_reg_REVERSE_IN_BYTE;
            set
            {
                if (this.fTDM_IN16_reg_REVERSE_IN_BYTE != value)
                {
                    this.fTDM_IN16_reg_REVERSE_IN_BYTE = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53764));
                }
            }
        }
        public List<string> FTDM_IN16_reg_REVERSE_IN_BYTE_List
        {
            get => this.fTDM_IN16_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this.fTDM_IN16_reg_REVERSE_IN_BYTE_List != value)
                {
                    this.fTDM_IN16_reg_REVERSE_IN_BYTE_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53826));
                }
            }
        }
        public string FTDM_IN16_reg_SERIAL_IN_SEL
        {
            get => this.fTDM_IN16_reg_SERIAL_IN_SEL;
            set
            {
                if (this.fTDM_IN16_reg_SERIAL_IN_SEL != value)
                {
                    this.fTDM_IN16_reg_SERIAL_IN_SEL = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53898));
                }
            }
        }
        public List<string> FTDM_IN16_reg_SERIAL_IN_SEL_List
        {
            get => this.fTDM_IN16_reg_SERIAL_IN_SEL_List;
            set
            {
                if (this.fTDM_IN16_reg_SERIAL_IN_SEL_List != value)
                {
                    this.fTDM_IN16_reg_SERIAL_IN_SEL_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(53956));
                }
            }
        }
        public string FTDM_IN16_reg_CHANNEL_IN_POS
        {
            get => this.fTDM_IN16_reg_CHANNEL_IN_POS;
            set
            {
                if (this.fTDM_IN16_reg_CHANNEL_IN_POS != value)
                {
                    this.fTDM_IN16_reg_CHANNEL_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(54024));
                }
            }
        }
        public List<string> FTDM_IN16_reg_CHANNEL_IN_POS_List
        {
            get => this.fTDM_IN16_reg_CHANNEL_IN_POS_List;
            set
            {
                if (this.fTDM_IN16_reg_CHANNEL_IN_POS_List != value)
                {
                    this.fTDM_IN16_reg_CHANNEL_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(54084));
                }
            }
        }
        public string FTDM_IN16_reg_BYTE_IN_POS
        {
            get => this.fTDM_IN16_reg_BYTE_IN_POS;
            set
            {
                if (this.fTDM_IN16_reg_BYTE_IN_POS != value)
                {
                    this.fTDM_IN16_reg_BYTE_IN_POS = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(54154));
                }
            }
        }
        public List<string> FTDM_IN16_reg_BYTE_IN_POS_List
        {
            get => this.fTDM_IN16_reg_BYTE_IN_POS_List;
            set
            {
                if (this.fTDM_IN16_reg_BYTE_IN_POS_List != value)
                {
                    this.fTDM_IN16_reg_BYTE_IN_POS_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(54208));
                }
            }
        }
        public string FTDM_IN17_reg_SLOT_ENABLE_IN
        {
            get => this.fTDM_IN17_reg_SLOT_ENABLE_IN;
            set
            {
                if (this.fTDM_IN17_reg_SLOT_ENABLE_IN != value)
                {
                    this.fTDM_IN17_reg_SLOT_ENABLE_IN = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(17174));
                }
            }
        }
        public List<string> FTDM_IN17_reg_SLOT_ENABLE_IN_List
        {
            get => this.fTDM_IN17_reg_SLOT_ENABLE_IN_List;
            set
            {
                if (this.fTDM_IN17_reg_SLOT_ENABLE_IN_List != value)
                {
                    this.fTDM_IN17_reg_SLOT_ENABLE_IN_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(54272));
                }
            }
        }
        public string FTDM_IN17_reg_REVERSE_IN_BYTE
        {
            get => this.fTDM_IN17_reg_REVERSE_IN_BYTE;
            set
            {
                if (this.fTDM_IN17_reg_REVERSE_IN_BYTE != value)
                {
                    this.fTDM_IN17_reg_REVERSE_IN_BYTE = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(54342));
                }
            }
        }
        public List<string> FTDM_IN17_reg_REVERSE_IN_BYTE_List
        {
            get => this.fTDM_IN17_reg_REVERSE_IN_BYTE_List;
            set
            {
                if (this.fTDM_IN17_reg_REVERSE_IN_BYTE_List != value)
                {
                    this.fTDM_IN17_reg_REVERSE_IN_BYTE_List = value;
                    this.OnPropertyChanged(StringResources.Decoder.GetString(54404));
                }
            }
        }
    }
}
