using DortaTor.SigmaStudio.ViewModel.ParamWindow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// ParamView.xaml 的交互逻辑
    /// </summary>
    public partial class ParamView : UserControl, IDisposable
    {

        ParamViewModel mViewModel;
        private bool disposed = false;
        public ParamView()
        {
            InitializeComponent();

            mViewModel = new ParamViewModel();
            this.DataContext = mViewModel;
        }

        private void _buttonCopy2clipboard_Click(object sender, RoutedEventArgs e)
        {
            StringBuilder serializedResultsData = new StringBuilder();

            foreach (ParamViewEntry viewEntry in mViewModel.ParamViewEntries)
            {
                // Each entry is written as one tab-separated line, starting with its address and
                // ending after its module UID.
                serializedResultsData.Append(viewEntry.Address.ToString() + "\t");
                serializedResultsData.Append(viewEntry.HexStringValues + "\t");
                if (viewEntry.DataValues != null)
                {
                    foreach (double num in viewEntry.DataValues)
                    {
                        // The cast to Byte drops the fractional part; values outside 0..255 do not
                        // survive it intact, so only byte-range data copies faithfully.
                        Byte temp = (Byte)num;
                        serializedResultsData.Append(temp.ToString() + "\t");
                    }
                }
                serializedResultsData.Append(viewEntry.Data8_24.ToString() + "\t" + viewEntry.Data32_0.ToString() + "\t");
                serializedResultsData.AppendLine(viewEntry.Name + "\t" + viewEntry.ModuleUID + "\t");
            }
            // Clipboard.SetText can throw if another process holds the clipboard open, and nothing
            // here catches that.
            Clipboard.SetText(serializedResultsData.ToString());
        }

        //The Handler for Sub Menu item
        private void SubItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = sender as MenuItem;
            if (mi == null) return;
            string parameterID = mi.Header.ToString();
            //Check whether paramEntry already exists in the PopUp List
            var temp = new ParamSettingsEntry();
            // Each parameter ID gets at most one settings entry, so reopening the same menu item
            // restores its earlier popup settings; Single would throw if duplicates were ever
            // added.
            if (mViewModel.ParamSettingsEntries.Count > 0 && mViewModel.ParamSettingsEntries.Any(t => t.ParameterID == parameterID))
            {
                temp = mViewModel.ParamSettingsEntries.Single(t => t.ParameterID == parameterID);
            }
            else
            {
                temp = new ParamSettingsEntry
                {
                    ParameterID = parameterID,
                    Address = 0,
                    AddressEnable = false,
                    ModuleList = mViewModel.ModuleList,
                    ModuleSelected = mViewModel.ModuleList.First(),

                };
                foreach (var item in mViewModel.ModuleParamList.First().Value)
                {
                    temp.ParamList.Add(item);
                }
                temp.ParamSelected = temp.ParamList.First();

                //Get Module Param
                mViewModel.ProcessParamSelectedChanged(temp);
            }


            ParamViewPopup w = new ParamViewPopup(temp, mViewModel);
            w.Topmost = true;
            // ShowDialog blocks until the popup closes, so only one popup can be open from this
            // view at a time.
            w.ShowDialog();

        }

        /*******************************  Dispose function **********************************/
        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            Dispose(true);
        }

        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code and managed resources
        // can be disposed.
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed resources.
                if (disposing)
                {
                    // Dispose managed resources.
                    mViewModel.Dispose();

                }

                // Note disposing has been done.
                disposed = true;

            }
        }

    }
}
