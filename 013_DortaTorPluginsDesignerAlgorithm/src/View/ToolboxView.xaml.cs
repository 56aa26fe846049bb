/*
 * Shows a toolbox backed by its own ToolboxViewModel and turns a drag on a toolbox entry into
 * component creation on a design surface. A DragListener on the control raises DragStarted, and
 * the handler takes the DataContext of the element under the mouse. If that is a ControlNode, it
 * makes a CreateComponentTool for the node's type, makes it the design panel's current tool and
 * starts a copy drag-and-drop carrying that tool. SetDesignSurface has to be called first; until
 * then drags do nothing.
 */
using ICSharpCode.WpfDesign.Designer;
using ICSharpCode.WpfDesign.Designer.OutlineView;
using ICSharpCode.WpfDesign.Designer.Services;
using DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.View
{
    /// <summary>
    /// Interaction logic for ToolboxView.xaml
    /// </summary>
    public partial class ToolboxView : UserControl
    {
        /// <summary>
        /// The view-model associated with this instance
        /// </summary>
        public ToolboxViewModel ToolboxVM { get => viewModel; private set => viewModel = value; }

        private DesignSurface _designSurface = null;
        private ToolboxViewModel viewModel;

        public ToolboxView()
        {
            InitializeComponent();
            ToolboxVM = new ToolboxViewModel();
            this.DataContext = ToolboxVM;
            DragListener dragListener = new DragListener(this);
            dragListener.DragStarted += _dragStarted_Handler;
        }

        public void SetDesignSurface(DesignSurface designSurface)
        {
            _designSurface = designSurface;
        }

        private void _dragStarted_Handler(object sender, MouseButtonEventArgs e)
        {
            // A drag that starts on anything whose DataContext is not a ControlNode yields null
            // and is ignored.
            var source = GetDataContext(e) as ControlNode;
            _createComponentTool(source, true);
        }
        
        private void _createComponentTool(ControlNode source, bool enableDragDrop)
        {
            if (source != null)
            {
                var tool = new CreateComponentTool(source.Type);

                // Without a design surface the new tool is simply discarded.
                if (null != _designSurface)
                {
                    _designSurface.DesignPanel.Context.Services.Tool.CurrentTool = tool;

                    if (enableDragDrop)
                    {
                        DragDrop.DoDragDrop(this, tool, DragDropEffects.Copy);
                    }
                }
            }
        }

        private static object GetDataContext(RoutedEventArgs e)
        {
            // Returns null when the event's source is not a FrameworkElement.
            if (e.OriginalSource is FrameworkElement element)
            {
                return element.DataContext;
            }
            return null;
        }
    }
}
