using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DortaTor.Plugins.SigmaStudioUserControls.Numeric;
using ksrPhdWvwPcsUvpH96;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.LinearInterpolator;

public class LinearInterpolatorMain : UserControl, DortaTor.TypeDefinitions.Plugins.IMinimizedViewActions, IComponentConnector
{
	private LinearInterpolatorViewModel _viewModel;

	private LinearInterpolatorGraph _graphWindow;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal ContentControl _linearInterpolatorContent;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal SimpleNumericUpDown LIMax;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal Label LIMax_Label;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal SimpleNumericUpDown LIMin;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal Label LIMin_Label;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal SimpleNumericUpDown LIPts;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal Label LIPts_Label;

	[EditorBrowsable(EditorBrowsableState.Never)]
	internal Button btn_Save;

	private bool _contentLoaded;

	public LinearInterpolatorViewModel ViewModel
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

	public LinearInterpolatorMain()
	{
		InitializeComponent();
		ViewModel = new LinearInterpolatorViewModel();
		base.DataContext = ViewModel;
		ViewModel.PropertyChanged += OnViewModelPropertyChanged;
	}

	private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(456540))
		{
			ViewModel.LiMinMaxValue = ViewModel.XMaxValue / 1.067;
		}
	}

	private void OnSaveClick(object sender, RoutedEventArgs e)
	{
		if (_graphWindow == null)
		{
			_graphWindow = new LinearInterpolatorGraph(ViewModel);
			_graphWindow.Closed += OnGraphWindowClosed;
		}
		_graphWindow.Show();
		_graphWindow.Activate();
	}

	private void OnGraphWindowClosed(object sender, EventArgs e)
	{
		_graphWindow.Closed -= OnGraphWindowClosed;
		_graphWindow = null;
	}

	public void CloseAllActivePopups()
	{
		if (_graphWindow != null)
		{
			_graphWindow.Close();
		}
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[DebuggerNonUserCode]
	public void InitializeComponent()
	{
		if (!_contentLoaded)
		{
			_contentLoaded = true;
			Uri resourceLocator = new Uri(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(459590), UriKind.Relative);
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
			_linearInterpolatorContent = (ContentControl)target;
			break;
		case 2:
			LIMax = (SimpleNumericUpDown)target;
			break;
		case 3:
			LIMax_Label = (Label)target;
			break;
		case 4:
			LIMin = (SimpleNumericUpDown)target;
			break;
		case 5:
			LIMin_Label = (Label)target;
			break;
		case 6:
			LIPts = (SimpleNumericUpDown)target;
			break;
		case 7:
			LIPts_Label = (Label)target;
			break;
		case 8:
			btn_Save = (Button)target;
			btn_Save.Click += OnSaveClick;
			break;
		default:
			_contentLoaded = true;
			break;
		}
	}
}
