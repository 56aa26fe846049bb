/*
 * Keeps a WPF design surface, a XAML text editor, a property grid and a view model in step with
 * each other. On first load it connects the toolbox to the surface and loads the view model's XAML
 * into the designer. It then writes the designer's formatted XAML back into the editor. Editor
 * edits push text into the view model, whose change notifications either rebuild the designer or
 * refresh the editor. Selection on the surface feeds the property grid and the view model. Unload
 * drops the view model subscription through Dispose, and the next load restores it.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.View;
using DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel;
using ICSharpCode.WpfDesign;
using ICSharpCode.WpfDesign.Designer.Xaml;
using ICSharpCode.WpfDesign.XamlDom;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for UIDesignerView.xaml
    /// </summary>
    public partial class UIDesignerView : UserControl, IDisposable
    {
        UIDesignerViewModel _UIDesignerViewModel;
        ToolboxViewModel _toolboxViewModel;
        private DesignItem _currentDesignItem;
        /// <summary>
        /// Last formatted XAML written by UpdateXamlCode. LoadDesigner falls back to it when the
        /// view model's markup fails to load.
        /// </summary>
        private string _currentXamlCode = string.Empty;
        /// <summary>
        /// Set by Dispose(bool) and cleared again by the Loaded handler after it resubscribes.
        /// </summary>
        private bool IsDisposed = false;

        public UIDesignerView()
        {
            InitializeComponent();            
        }

        #region EventHandlers
        /// <summary>
        /// Loaded can fire more than once for the same control, so full setup runs only while the
        /// view model field is still null; a later load restores the subscription removed on unload.
        /// </summary>
        private void _handleLoaded(object sender, RoutedEventArgs e)
        {
            //Load once
            if (_UIDesignerViewModel == null)
            {
                // The surface and the type finder's assemblies must be set before LoadDesigner,
                // which resolves element types through ControlTypeFinder.Instance and the toolbox
                // assemblies.
                _toolboxControl.SetDesignSurface(_designSurface);
                ControlTypeFinder.Instance.SetToolboxAssemblies(_toolboxControl.ToolboxVM.Assemblies);
                _toolboxViewModel = _toolboxControl.ToolboxVM;
                // DataContext must already be a UIDesignerViewModel; otherwise the next line
                // dereferences null.
                _UIDesignerViewModel = this.DataContext as UIDesignerViewModel;
                _UIDesignerViewModel.PropertyChanged += UIDesignerViewModel_PropertyChanged;
                _xamlEditor.TextChanged += _xamlEditorTextChanged;
                LoadDesigner();
                // Runs after LoadDesigner so the editor shows the designer's own serialized output
                // rather than the raw input text.
                UpdateXamlCode();
            }
            else if (IsDisposed)
            {
                _UIDesignerViewModel.PropertyChanged += UIDesignerViewModel_PropertyChanged;
                IsDisposed = false;
            }
        }

        private void _handleUnloaded(object sender, RoutedEventArgs e)
        {
            Dispose();
        }

        private void ControlSelectChanged(object sender, DesignItemCollectionEventArgs e)
        {
            // Index 1 is preferred over index 0 when the selection change reports two or more
            // items; with one item, index 0 is used.
            List<DesignItem> items = e.Items.ToList();
            DesignItem selectedItem = items.Count > 1 ? items[1] : null;
            if (selectedItem != null)
            {
                UpdateControlProperties(selectedItem);
            }
            else if (items.Count > 0 && items[0] != null)
            {
                UpdateControlProperties(items[0]);
            }
            else
            {
                // An empty selection clears the property grid, the remembered item and the view
                // model's selection.
                _currentDesignItem = null;
                uxPropertyGridView.SelectedObject = null;
                _UIDesignerViewModel.ClearSelection();
            }
            return;
        }

        private void _xamlEditorTextChanged(object sender, EventArgs e)
        {
            // The whole editor text is copied on every change, which reaches
            // UIDesignerViewModel_PropertyChanged through the view model's notification.
            _UIDesignerViewModel.XamlCode = _xamlEditor.Text;
        }

        private void UIDesignerViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            //If the Xaml code changed, reload the designer
            if (e.PropertyName == Constants.XamlCodePropertyName)
            {
                // Outside design mode the text is authoritative and the designer is rebuilt from
                // it. In design mode the designer is authoritative and the editor text is
                // regenerated from it.
                if (_UIDesignerViewModel.InDesignMode == false)
                {
                    LoadDesigner();
                }
                else //otherwise refresh xaml code editor
                {
                    UpdateXamlCode();
                }
            }
            else if(e.PropertyName == Constants.CampositionChangedPropertyName)
            {
                UpdateXamlCode();
            }
        }

        private void Components_ComponentRemoved(object sender, DesignItemEventArgs e)
        {
            // Removing a component whose type name equals Constants.WindowGroup also reloads the
            // whole designer from the view model's XAML.
            _UIDesignerViewModel.RemoveControl();
            _UIDesignerViewModel.ClearSelection();
            if (e.Item.ComponentType.Name == Constants.WindowGroup)
            {
                LoadDesigner();
            }
        }

        private void uxDesignSurface_ComponentPropertyChanged(object sender, DesignItemPropertyChangedEventArgs e)
        {
            // Changes where either the old or the new value is null are ignored.
            if(e.OldValue == null || e.NewValue == null)
            {
                return; 
            }
            
            // Only invariant-culture numbers are forwarded. For example, a Width text of "120.5"
            // calls SetWidth(120.5), while text that does not parse is dropped.
            if (double.TryParse(e.ItemProperty.TextValue, NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
            {
                if (e.ItemProperty.Name == Constants.WidthPropertyName)
                {
                    _UIDesignerViewModel.SetWidth(value);
                }
                else if (e.ItemProperty.Name == Constants.HeightPropertyName)
                {
                    _UIDesignerViewModel.SetHeight(value);
                }
            }
            else
            {
                return;
            }          
        }

        private void propertyGrid_CellValueChanged(object sender, DevExpress.Xpf.PropertyGrid.CellValueChangedEventArgs e)
        {
            // Requires _currentDesignItem to be a XamlDesignItem set by UpdateControlProperties.
            // The row's FullPath is used as the property name, so the edit is written into the
            // XAML document and not only onto the instance.
            XamlObject xamlObject = ((_currentDesignItem as XamlDesignItem).XamlObject);

            XamlProperty xamlProperty = xamlObject.FindOrCreateProperty(e.Row.FullPath);
            XamlPropertyValue pv = xamlObject.OwnerDocument.CreatePropertyValue(xamlObject, e.NewValue, xamlProperty);
            xamlProperty.PropertyValue = pv;
        }
        #endregion EventHandlers

        #region Private_Methods
        private void LoadDesigner()
        {
            // The view model's XamlCode is parsed as XML; a null value would make StringReader
            // throw before the try block.
            using (XmlReader reader = XmlReader.Create(new StringReader(_UIDesignerViewModel.XamlCode)))
            {
                XamlLoadSettings settings = new XamlLoadSettings
                {
                    TypeFinder = ControlTypeFinder.Instance
                };

                // The toolbox assemblies are registered as designer assemblies so their control
                // types can be instantiated during load.
                foreach (Assembly assembly in _toolboxControl.ToolboxVM.Assemblies)
                {
                    settings.DesignerAssemblies.Add(assembly);
                }

                try
                {
                    _designSurface.LoadDesigner(reader, settings);
                    // Handlers are attached to the DesignContext present after this load, and only
                    // when the load succeeds.
                    _designSurface.DesignContext.Services.Selection.SelectionChanged += ControlSelectChanged;
                    _designSurface.DesignContext.Services.Component.ComponentRemoved += Components_ComponentRemoved;
                    _designSurface.DesignContext.Services.Component.PropertyChanged += uxDesignSurface_ComponentPropertyChanged;             
                }
                catch
                {
                    // On a load failure the markup is reset to the last XAML the designer produced
                    // and loading is tried again; if that text is the one that failed, no retry is
                    // made.
                    if (_UIDesignerViewModel.XamlCode != _currentXamlCode)
                    {
                        _UIDesignerViewModel.XamlCode = _currentXamlCode;
                        LoadDesigner();
                    }
                }
            }
        }

        private void UpdateXamlCode()
        {
            StringBuilder xamlStringBuilder = new StringBuilder();
            // SaveDesigner serializes the surface into the StringBuilder. The formatter then
            // re-indents the text, and its line-map output is discarded.
            using (XamlXmlWriter xamlXmlWriter = new XamlXmlWriter(xamlStringBuilder))
            {
                _designSurface.SaveDesigner(xamlXmlWriter);
                _xamlEditor.Text = XamlFormatter.Format(xamlStringBuilder.ToString(), out Dictionary<XamlElementLineInfo, XamlElementLineInfo> _);
                // Read back from the editor so the remembered text matches exactly what the editor
                // shows.
                _currentXamlCode = _xamlEditor.Text;
            }
        }

        private void UpdateControlProperties(DesignItem currentItem)
        {
            _currentDesignItem = currentItem;
            uxPropertyGridView.SelectedObject = (_currentDesignItem as XamlDesignItem).XamlObject.Instance;

            // An unnamed item gets a generated name. If its type is a toolbox control other than
            // DockPanel, it also gets Height and Width from the node's DefaultSize plus Left and
            // Top alignment.
            if (string.IsNullOrEmpty(_currentDesignItem.Name))
            {
                _currentDesignItem.Name = RandomString(7);

                ControlNode node = _toolboxViewModel.Controls.FirstOrDefault(t => t.Type == _currentDesignItem.ComponentType);

                if (node != null && _currentDesignItem.ComponentType.Name != Constants.DockPanel)
                {
                    XamlObject xamlObject = ((_currentDesignItem as XamlDesignItem).XamlObject);

                    XamlProperty heightProperty = xamlObject.FindOrCreateProperty(Constants.HeightPropertyName);
                    XamlPropertyValue pvHeight = xamlObject.OwnerDocument.CreatePropertyValue(xamlObject, node.DefaultSize.Height, heightProperty);
                    heightProperty.PropertyValue = pvHeight;

                    XamlProperty widthProperty = xamlObject.FindOrCreateProperty(Constants.WidthPropertyName);
                    XamlPropertyValue pvWidth = xamlObject.OwnerDocument.CreatePropertyValue(xamlObject, node.DefaultSize.Width, widthProperty);
                    widthProperty.PropertyValue = pvWidth;

                    XamlProperty horizontalAlignmentProperty = xamlObject.FindOrCreateProperty(Constants.HorizontalAlignmentPropertyName);
                    XamlPropertyValue pvHorizontalAlignment = xamlObject.OwnerDocument.CreatePropertyValue(xamlObject, HorizontalAlignment.Left, horizontalAlignmentProperty);
                    horizontalAlignmentProperty.PropertyValue = pvHorizontalAlignment;

                    XamlProperty verticalAlignmentProperty = xamlObject.FindOrCreateProperty(Constants.VerticalAlignmentPropertyName);
                    XamlPropertyValue pvVerticalAlignment = xamlObject.OwnerDocument.CreatePropertyValue(xamlObject, VerticalAlignment.Top, verticalAlignmentProperty);
                    verticalAlignmentProperty.PropertyValue = pvVerticalAlignment;

                }
            }

            // Looked up again because the earlier lookup runs only for unnamed items. Matching is
            // by exact type equality, so a subclass of a toolbox type finds no node and clears the
            // selection.
            var convertedNode = _toolboxViewModel.Controls.FirstOrDefault(t => t.Type == _currentDesignItem.ComponentType);

            if (convertedNode != null)
            {
                _UIDesignerViewModel.SelectControl(_currentDesignItem.Name, _currentDesignItem.ComponentType, convertedNode.AssignableProperties, convertedNode.DependencyProperties);
            }
            else
            {
                _UIDesignerViewModel.ClearSelection();
            }

            // The editor is refreshed on every selection so that a generated name and default
            // sizes appear in the text.
            UpdateXamlCode();
        }

        /// <summary>
        /// Returns "a" followed by size uppercase letters. Since NextDouble is below 1,
        /// Math.Floor(25 * g) is 0 to 24, giving 'A' to 'Y'. For example, g = 0.5 gives 12 + 65 =
        /// 77, which is 'M'. With size 7 the name is eight characters long.
        /// </summary>
        private static String RandomString(int size)
        {
            StringBuilder randStr = new StringBuilder();
            Random rand = new Random();
            for (int i = 0; i < size; i++)
            {
                double g = rand.NextDouble();
                char shift = Convert.ToChar(Convert.ToInt32(Math.Floor(25 * g)) + 65);
                randStr.Append(shift);
            }
            return "a" + randStr.ToString();
        }
        #endregion Private_Methods

        #region IDisposable
        /// <summary>
        /// Called from Unloaded. Only the view model subscription is removed, so a later Loaded
        /// needs to restore just that one handler.
        /// </summary>
        public void Dispose() //Implementation of IDisposable
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Repeat calls do nothing until the Loaded handler clears the flag.
            if (IsDisposed)
            {
                return;
            }

            if (disposing)
            {
                _UIDesignerViewModel.PropertyChanged -= UIDesignerViewModel_PropertyChanged;
            }

            IsDisposed = true;
        }
        #endregion IDisposable
    }
}
