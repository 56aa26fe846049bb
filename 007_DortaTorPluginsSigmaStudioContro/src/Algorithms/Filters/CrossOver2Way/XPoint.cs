/*
 * A mutable two-coordinate point that raises PropertyChanged on every assignment to X or Y, so
 * bound views can refresh. It notifies even when the new value equals the old one.
 */
using ksrPhdWvwPcsUvpH96;

using System;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.CrossOver2Way
{
  public class XPoint : INotifyPropertyChanged
  {
    private double _x;
    private double _y;
    /// <summary>
    /// Backing delegate for PropertyChanged. The add and remove accessors update it without a lock.
    /// </summary>
    private PropertyChangedEventHandler _propertyChanged;

    public double X
    {
      get => this._x;
      set
      {
        this._x = value;
        this.NotifyPropertyChange(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(328098));
      }
    }

    public double Y
    {
      get => this._y;
      set
      {
        this._y = value;
        this.NotifyPropertyChange(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(328104));
      }
    }

    public event PropertyChangedEventHandler PropertyChanged
    {
      add
      {
        PropertyChangedEventHandler changedEventHandler = this._propertyChanged;
        PropertyChangedEventHandler comparand;
        // Compare-and-swap loop: combine into a snapshot, then retry if another thread replaced
        // the field in the meantime, so no concurrent subscription is lost.
        do
        {
          comparand = changedEventHandler;
          PropertyChangedEventHandler changedEventHandler2 = (PropertyChangedEventHandler) Delegate.Combine(comparand, value);
          changedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, changedEventHandler2, comparand);
        }
        while (changedEventHandler != (object) comparand);
      }
      remove
      {
        PropertyChangedEventHandler changedEventHandler = this._propertyChanged;
        PropertyChangedEventHandler comparand;
        do
        {
          comparand = changedEventHandler;
          PropertyChangedEventHandler changedEventHandler2 = (PropertyChangedEventHandler) Delegate.Remove(comparand, value);
          changedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, changedEventHandler2, comparand);
        }
        while (changedEventHandler != (object) comparand);
      }
    }

    public void NotifyPropertyChange(string propertyName)
    {
      // Copying to a local means a handler removed between the null check and the call cannot
      // cause a null invocation.
      PropertyChangedEventHandler propertyChanged = this._propertyChanged;
      if (propertyChanged == null)
        return;
      propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    public XPoint(double x, double y)
    {
      NGg9mm3GNNDpE1SHgL.NWj5aDctUPla4bZhUS.yutWkUNzEH8CW();
      // Assigning through the properties raises notifications, but no handler can be subscribed
      // yet while the constructor runs.
      this.X = x;
      this.Y = y;
    }
  }
}
