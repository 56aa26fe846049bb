namespace DortaTor.Plugins.Communication.Aardvark
{
    /// <summary>Names and texts of the Aardvark plug-in; message keys and the property name are the ones the 007 Aardvark control uses.</summary>
    internal static class Constants
    {
        public const string Plugin_Name = "Aardvark";
        /// <summary>
        /// This has the same text as Plugin_Name but is a separate constant, so changing one leaves
        /// the other as it is.
        /// </summary>
        public const string Check_Software_Name = "Aardvark";
        public const string UI_Path = "Aardvark Configuration_ADI_1.0.0.0";
        public const string Expanded_UI_Path = "";
        public const string Documentation_Path = "This plugin controls the Aardvark adapter.";
        public const string Registered_Location = "Communication.Aardvark";
        public const string Toggle_Connect_Action_Name = "ToggleConnect";
        public const string Device_Id_Property_Name = "SelectedDevice";
        public const string Target_Power_Property_Name = "TargetPower";
        public const string Target_Power_Display_Text = "Target Power";
        public const string Pull_Ups_Property_Name = "PullUps";
        public const string Pull_Ups_Display_Text = "I2C Pull-ups";
        public const string Spi_Pin_Name = "SPI";
        public const string I2C_Pin_Name = "I2C";
        public const string Channel_Name = "USB";
        /// <summary>
        /// Server_Text and Channel_Name both read "USB", but each is edited on its own.
        /// </summary>
        public const string Server_Text = "USB";
        public const string Reg_Key_Prefix = "Connection";
        public const string Err_Check_Existence = "The Aardvark adapter is not connected.";
        /// <summary>
        /// This one message covers both an unrecognized pin and an unrecognized address.
        /// </summary>
        public const string Err_Invalid_Pin = "Pin or Address not recognized.";
        public const string Is_Software_Connected_Funct_Name = "IsConnected";
        // the control sends these after its updates and with the selected adapter id
        public const string Get_Connections_Funct_Name = "AUTOSAFE_EVENT_GENERAL";
        public const string Get_Selected_Controller_Funct_Name = "AARDVARK_UID";
        public const string Aardvark_Controller_List_Funct_Name = "AARDVARK_VALUE";
    }
}
