using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using ksrPhdWvwPcsUvpH96;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VoltageControlledSPIDelay;

public class VoltageControlledSPIDelayPopup : Window, IComponentConnector
{
	private VoltageControlledSPIDelayViewModel _viewModel;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal VoltageControlledSPIDelayPopup mainWindow;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal Button minimize;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal Button closeBtn;

	private bool _contentLoaded;

	public VoltageControlledSPIDelayPopup(VoltageControlledSPIDelayViewModel viewmodel)
	{
		InitializeComponent();
		_viewModel = viewmodel;
		base.DataContext = viewmodel;
	}

	private void OnTitleBarMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
	{
		OnMouseLeftButtonDown(e);
		DragMove();
	}

	private void OnCloseClick(object sender, RoutedEventArgs e)
	{
		Close();
	}

	private void OnCloseMouseDown(object sender, MouseButtonEventArgs e)
	{
		Close();
	}

	private void OnMinimizeClick(object sender, RoutedEventArgs e)
	{
		base.WindowState = WindowState.Minimized;
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[DebuggerNonUserCode]
	public void InitializeComponent()
	{
		if (!_contentLoaded)
		{
			_contentLoaded = true;
			Uri resourceLocator = new Uri(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(460000), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[DebuggerNonUserCode]
	[EditorBrowsable(EditorBrowsableState.Never)]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		switch (connectionId)
		{
		case 1:
			mainWindow = (VoltageControlledSPIDelayPopup)target;
			break;
		case 2:
			((DockPanel)target).MouseLeftButtonDown += OnTitleBarMouseLeftButtonDown;
			break;
		case 3:
			minimize = (Button)target;
			minimize.Click += OnMinimizeClick;
			break;
		case 4:
			closeBtn = (Button)target;
			closeBtn.Click += OnCloseClick;
			break;
		default:
			_contentLoaded = true;
			break;
		}
	}
}
