using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MixersAndSplitters.Mixers.AudioSignalRouters.NoSlew.SimpleRouter
{
	public class Minimized : UserControl, IMinimizedViewActions, IComponentConnector
	{
		private MaximizedViewModel _viewModel;

		private Maximized _view;

		private Button CloseButton;

		private Window popup;

		private DockPanel _customPanel;

		internal ContentControl _routerContainer;

		internal Button RouterButton;

		private bool _contentLoaded;

		public MaximizedViewModel ViewModel
		{
			get
			{
				return _viewModel;
			}
			set
			{
				_viewModel = value;
			}
		}

		public Maximized View
		{
			get
			{
				return _view;
			}
			set
			{
				_view = value;
			}
		}

		public Minimized()
		{
			InitializeComponent();
			ViewModel = new MaximizedViewModel();
			View = new Maximized();
			View.DataContext = ViewModel;
			base.DataContext = ViewModel;
			_customPanel = new DockPanel();
			BrushConverter brushConverter = new BrushConverter();
			_customPanel.Background = (Brush)brushConverter.ConvertFrom("#FFFFFFFF");
			CloseButton = new Button
			{
				Template = FindResource("CloseButton") as ControlTemplate,
				VerticalAlignment = VerticalAlignment.Top,
				HorizontalAlignment = HorizontalAlignment.Right,
				Margin = new Thickness(-20.0, 10.0, 0.0, 0.0),
				Background = Brushes.Transparent
			};
			DockPanel.SetDock(CloseButton, Dock.Top);
			popup = new Window
			{
				Content = _customPanel,
				Width = 350.0,
				Height = 400.0,
				HorizontalAlignment = HorizontalAlignment.Center,
				VerticalAlignment = VerticalAlignment.Center,
				Background = Brushes.Transparent,
				ResizeMode = ResizeMode.NoResize,
				BorderBrush = Brushes.Transparent,
				WindowStyle = WindowStyle.None,
				WindowStartupLocation = WindowStartupLocation.CenterScreen,
				Title = "Router",
				Topmost = true
			};
			CloseButton.Click += Close;
			popup.Closing += oncancel;
		}

		private void button_onclick(object a, RoutedEventArgs b)
		{
			if (_customPanel.Children.Count != 0)
			{
				_customPanel.Children.Clear();
			}
			RouterButton.IsEnabled = false;
			_customPanel.Children.Add(CloseButton);
			_customPanel.Children.Add(View);
			_customPanel.MouseLeftButtonDown -= DragPanel;
			_customPanel.MouseLeftButtonDown += DragPanel;
			popup.Topmost = true;
			popup.Show();
		}

		private void Close(object sender, RoutedEventArgs e)
		{
			popup.Close();
		}

		private void oncancel(object a, CancelEventArgs b)
		{
			b.Cancel = true;
			(a as Window).Visibility = Visibility.Hidden;
			RouterButton.IsEnabled = true;
		}

		private void DragPanel(object a, MouseButtonEventArgs b)
		{
			base.OnMouseLeftButtonDown(b);
			if (b.ButtonState == MouseButtonState.Pressed)
			{
				popup.DragMove();
			}
		}

		public void CloseAllActivePopups()
		{
			popup.Close();
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				Uri resourceLocator = new Uri("/SigmaStudioUserControls;component/algorithms/mixersandsplitters/mixers/audiosignalrouters/noslew/simplerouter/simplerouterminimized.xaml", UriKind.Relative);
				Application.LoadComponent(this, resourceLocator);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		internal Delegate _CreateDelegate(Type delegateType, string handler)
		{
			return Delegate.CreateDelegate(delegateType, this, handler);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				_routerContainer = (ContentControl)target;
				break;
			case 2:
				RouterButton = (Button)target;
				RouterButton.Click += button_onclick;
				break;
			default:
				_contentLoaded = true;
				break;
			}
		}
	}
}
