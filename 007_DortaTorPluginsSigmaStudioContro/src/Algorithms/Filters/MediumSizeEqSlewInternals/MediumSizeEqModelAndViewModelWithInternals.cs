using ksrPhdWvwPcsUvpH96;

using DortaTor.TypeDefinitions.Plugins;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.MediumSizeEqSlewInternals
{
  public class Minimized : UserControl, IMinimizedViewActions, IComponentConnector, IStyleConnector
  {
    private Window _filterTypePopup;
    private bool _filterTypePopupBtnClicked;
    private static Minimized _instance;
    private MinimizedViewModel _viewModel;
    internal Minimized mainWindow;
    internal ContentControl _mediumSizeEq;
    internal Grid LayoutRoot;
    internal ListView lstTxtFilter;
    private bool _contentLoaded;

    public bool FilterTypePopupBtnClicked
    {
      get => this._filterTypePopupBtnClicked;
      private set => this._filterTypePopupBtnClicked = value;
    }

    public static Minimized Instance
    {
      get => Minimized._instance;
      private set => Minimized._instance = value;
    }

    public MinimizedViewModel ViewModel
    {
      get => this._viewModel;
      set => this._viewModel = value;
    }

    public Minimized()
    {
      NGg9mm3GNNDpE1SHgL.NWj5aDctUPla4bZhUS.yutWkUNzEH8CW();
      this.InitializeComponent();
      Minimized.Instance = this;
      this.ViewModel = new MinimizedViewModel();
      this.DataContext = (object) this.ViewModel;
    }

    private void EnableBypassButton_Click(object sender, RoutedEventArgs e)
    {
      Button button = sender as Button;
      (button.DataContext as MediumEqControlModel).EnabledOrBypassed = !(button.DataContext as MediumEqControlModel).EnabledOrBypassed;
    }

    private void PhaseButton_Click(object sender, RoutedEventArgs e)
    {
      Button button = sender as Button;
      (button.DataContext as MediumEqControlModel).Phase = !(button.DataContext as MediumEqControlModel).Phase;
    }

    public void CloseAllActivePopups()
    {
      foreach (Window window in Application.Current.Windows)
      {
        if (this._filterTypePopup != null && (object) window == (object) this._filterTypePopup)
        {
          this._filterTypePopup.Close();
          this._filterTypePopup = (Window) null;
        }
      }
    }

    public void ShelvingFilterTypeChanged(object sender, EventArgs e)
    {
      if (!(sender is MediumEqControlModel modelContext))
        return;
      this.PeakingOrShelvingFilterTypeChanged(modelContext);
      if (modelContext.PeakingShelvingFilterType != MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt<string>(0))
        modelContext.FilterButtonImage = modelContext.GetFilterImageUrlForControlModel(modelContext);
      else
        modelContext.FilterButtonImage = modelContext.GetFilterImageUrlForPeakingFilter(modelContext);
    }

    public void PeakingOrShelvingFilterTypeChanged(MediumEqControlModel modelContext)
    {
      DockPanel resource = this.FindResource((object) h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(380556)) as DockPanel;
      UIElementCollection uiElementCollection = resource.Children;
      if (modelContext.PeakingShelvingFilterType == MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt<string>(1))
      {
        foreach (UIElement uiElement in uiElementCollection)
        {
          if (uiElement.GetType() == typeof (StackPanel))
          {
            uiElementCollection = ((uiElement as StackPanel).Children[0] as Grid).Children;
            break;
          }
        }
        foreach (UIElement uiElement in uiElementCollection)
        {
          if (uiElement.GetType() == typeof (Grid))
          {
            Grid grid = uiElement as Grid;
            if (grid.Name.Equals(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(380594), StringComparison.InvariantCultureIgnoreCase))
            {
              grid.Visibility = Visibility.Visible;
              modelContext.FilterButtonImage = modelContext.GetFilterImageUrlForControlModel(modelContext);
            }
            else
              grid.Visibility = Visibility.Collapsed;
          }
        }
      }
      else
      {
        foreach (UIElement uiElement in uiElementCollection)
        {
          if (uiElement.GetType() == typeof (StackPanel))
          {
            uiElementCollection = ((uiElement as StackPanel).Children[0] as Grid).Children;
            break;
          }
        }
        foreach (UIElement uiElement in uiElementCollection)
        {
          if (uiElement.GetType() == typeof (Grid))
          {
            Grid grid = uiElement as Grid;
            if (grid.Name.Equals(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(380628), StringComparison.InvariantCultureIgnoreCase))
            {
              grid.Visibility = Visibility.Visible;
              modelContext.FilterButtonImage = modelContext.GetFilterImageUrlForControlModel(modelContext);
            }
            else
              grid.Visibility = Visibility.Collapsed;
          }
        }
      }
      if (this._filterTypePopup == null)
        return;
      this._filterTypePopup.Content = (object) resource;
      this._filterTypePopup.DataContext = (object) modelContext;
    }

    private void PopupHeader_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      this.OnMouseLeftButtonDown(e);
      if (e.ButtonState != MouseButtonState.Pressed)
        return;
      this._filterTypePopup.DragMove();
    }

    private void ClosePopupButton_Click(object sender, RoutedEventArgs e)
    {
      this._filterTypePopup.Close();
      this._filterTypePopup = (Window) null;
    }

    private void FilterTypeButton_Click(object sender, RoutedEventArgs e)
    {
      this.FilterTypePopupBtnClicked = true;
      MediumEqControlModel dataContext = (sender as Button).DataContext as MediumEqControlModel;
      DockPanel resource = this.FindResource((object) h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(380556)) as DockPanel;
      UIElementCollection uiElementCollection = resource.Children;
      if (dataContext.PeakingShelvingFilterType == MediumEqControlModel.PeakingShelvingFilterTypes.ElementAt<string>(1))
      {
        foreach (UIElement uiElement in uiElementCollection)
        {
          if (uiElement.GetType() == typeof (StackPanel))
          {
            uiElementCollection = ((uiElement as StackPanel).Children[0] as Grid).Children;
            break;
          }
        }
        foreach (UIElement uiElement in uiElementCollection)
        {
          if (uiElement.GetType() == typeof (Grid))
          {
            Grid grid = uiElement as Grid;
            if (grid.Name.Equals(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(380594), StringComparison.InvariantCultureIgnoreCase))
            {
              grid.Visibility = Visibility.Visible;
              dataContext.FilterButtonImage = dataContext.GetFilterImageUrlForControlModel(dataContext);
            }
            else
              grid.Visibility = Visibility.Collapsed;
          }
        }
      }
      else
      {
        foreach (UIElement uiElement in uiElementCollection)
        {
          if (uiElement.GetType() == typeof (StackPanel))
          {
            uiElementCollection = ((uiElement as StackPanel).Children[0] as Grid).Children;
            break;
          }
        }
        foreach (UIElement uiElement in uiElementCollection)
        {
          if (uiElement.GetType() == typeof (Grid))
          {
            Grid grid = uiElement as Grid;
            if (grid.Name.Equals(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(380628), StringComparison.InvariantCultureIgnoreCase))
            {
              grid.Visibility = Visibility.Visible;
              dataContext.FilterButtonImage = dataContext.GetFilterImageUrlForControlModel(dataContext);
            }
            else
              grid.Visibility = Visibility.Collapsed;
          }
        }
      }
      this.FilterTypePopupBtnClicked = false;
      if (this._filterTypePopup == null)
        this._filterTypePopup = new Window()
        {
          Height = 240.0,
          MaxWidth = 330.0,
          Content = (object) resource,
          DataContext = (object) dataContext,
          Background = (Brush) Brushes.Transparent,
          ResizeMode = ResizeMode.NoResize,
          BorderBrush = (Brush) Brushes.Transparent,
          WindowStyle = WindowStyle.None,
          WindowStartupLocation = WindowStartupLocation.CenterScreen,
          SizeToContent = SizeToContent.WidthAndHeight,
          Topmost = true
        };
      this._filterTypePopup.DataContext = (object) dataContext;
      this._filterTypePopup.Closed += new EventHandler(this.FilterTypePopup_Closed);
      this._filterTypePopup.Show();
    }

    private void FilterTypePopup_Closed(object sender, EventArgs e)
    {
      ((Window) sender).Content = (object) null;
      this._filterTypePopup = (Window) null;
    }

    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [DebuggerNonUserCode]
    public void InitializeComponent()
    {
      if (this._contentLoaded)
        return;
      this._contentLoaded = true;
      Application.LoadComponent((object) this, new Uri(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(439862), UriKind.Relative));
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [DebuggerNonUserCode]
    void IComponentConnector.Connect(int connectionId, object target)
    {
      switch (connectionId)
      {
        case 1:
          this.mainWindow = (Minimized) target;
          break;
        case 2:
          ((DockPanel) target).MouseLeftButtonDown += new MouseButtonEventHandler(this.PopupHeader_MouseLeftButtonDown);
          break;
        case 3:
          ((Label) target).MouseLeftButtonDown += new MouseButtonEventHandler(this.PopupHeader_MouseLeftButtonDown);
          break;
        case 4:
          ((Button) target).Click += new RoutedEventHandler(this.ClosePopupButton_Click);
          break;
        case 5:
          this._mediumSizeEq = (ContentControl) target;
          break;
        case 6:
          this.LayoutRoot = (Grid) target;
          break;
        case 7:
          this.lstTxtFilter = (ListView) target;
          break;
        default:
          this._contentLoaded = true;
          break;
      }
    }

    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode]
    void IStyleConnector.Connect(int connectionId, object target)
    {
      switch (connectionId)
      {
        case 8:
          ((Button) target).Click += new RoutedEventHandler(this.FilterTypeButton_Click);
          ((Button) target).MouseLeftButtonDown += new MouseButtonEventHandler(this.FilterTypeButton_Click);
          break;
        case 9:
          ((Button) target).Click += new RoutedEventHandler(this.EnableBypassButton_Click);
          break;
        case 10:
          ((Button) target).Click += new RoutedEventHandler(this.PhaseButton_Click);
          break;
      }
    }
  }

  public class MinimizedViewModel : BaseViewModel
  {
    private int _numChannels;
    private int _numStages;
    private double _customSlew;
    private string _slewType;
    private readonly object _controlModelsLock;
    private System.Collections.ObjectModel.ObservableCollection<MediumEqControlModel> _controlModels;

    public System.Collections.ObjectModel.ObservableCollection<MediumEqControlModel> ControlModels
    {
      get => this._controlModels;
      set => this._controlModels = value;
    }

    public int NumChannels
    {
      get => this._numChannels;
      set
      {
        if (this._numChannels == value)
          return;
        this._numChannels = value;
        this._notifyPropertyChange(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(2788));
      }
    }

    public int NumStages
    {
      get => this._numStages;
      set
      {
        if (this._numStages == value)
          return;
        this._numStages = value;
        this._notifyPropertyChange(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(323184));
        foreach (MediumEqControlModel controlModel in this.ControlModels)
        {
          controlModel.CustomSlew = this.CustomSlew;
          controlModel.UpdateSlewType(this.SlewType);
        }
      }
    }

    public double CustomSlew
    {
      get => this._customSlew;
      set
      {
        if (this._customSlew == value)
          return;
        this._customSlew = value;
        foreach (MediumEqControlModel controlModel in this.ControlModels)
          controlModel.CustomSlew = this._customSlew;
        this._notifyPropertyChange(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(323220));
      }
    }

    public string SlewType
    {
      get => this._slewType;
      set
      {
        if (value == this._slewType)
          return;
        this._slewType = value;
        foreach (MediumEqControlModel controlModel in this.ControlModels)
          controlModel.UpdateSlewType(this._slewType);
        this._notifyPropertyChange(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(323244));
      }
    }

    public MinimizedViewModel()
    {
      NGg9mm3GNNDpE1SHgL.NWj5aDctUPla4bZhUS.yutWkUNzEH8CW();
      this._slewType = h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(433396);
      this._controlModelsLock = new object();
      this._controlModels = new System.Collections.ObjectModel.ObservableCollection<MediumEqControlModel>();
      System.Windows.Data.BindingOperations.EnableCollectionSynchronization((IEnumerable) this.ControlModels, this._controlModelsLock);
    }
  }
}
