/*
 * Holds the voltage-controlled SPI delay settings for data binding. Each setting is a property
 * that raises PropertyChanged when set; NumChannels and RAMSize raise it only when the value
 * actually changes. Most settings have paired _Min/_Max bounds for the editors. MaxDelay_Max is
 * derived from RAMSize and NumChannels and is recomputed whenever either one changes. Host values
 * are pushed in by name through ConfigureUIPropertiesFromPluginPropertiesOnLoad, which goes
 * through the same setters, so every applied value is announced.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using ksrPhdWvwPcsUvpH96;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.BasicAlgorithms.VoltageControlledSPIDelay;

public class VoltageControlledSPIDelayViewModel : INotifyPropertyChanged
{
	/// <summary>
	/// Lock passed to BindingOperations.EnableCollectionSynchronization so WPF bindings can access
	/// SPIModeItems from other threads. The same object guards each collection that gets
	/// registered.
	/// </summary>
	private readonly object _spiModeItemsLock;

	private double _maxDelay;

	/// <summary>
	/// Upper bound for MaxDelay. The RAMSize and NumChannels setters overwrite it with RAMSize / (4
	/// * NumChannels).
	/// </summary>
	private double _maxDelayMax;

	private double _maxDelayMin;

	private int _bitRate;

	private int _bitRateMax;

	private int _bitRateMin;

	private int _slaveSelect;

	private int _slaveSelectMax;

	private int _slaveSelectMin;

	private string _spiMode;

	private ObservableCollection<string> _spiModeItems;

	private bool _writeEnableInstructionEnabled;

	private int _writeEnableInstruction;

	private int _writeEnableInstructionMin;

	private int _writeEnableInstructionMax;

	private int _ramSize;

	private int _ramSizeMin;

	private int _ramSizeMax;

	private int _subAddressBytes;

	private int _subAddressBytesMin;

	private int _subAddressBytesMax;

	private int _readInstruction;

	private int _readInstructionMin;

	private int _readInstructionMax;

	private int _commandBytes;

	private int _commandBytesMin;

	private int _commandBytesMax;

	private int _writeInstruction;

	private int _writeInstructionMin;

	private int _writeInstructionMax;

	private int _numChannels;

	public double MaxDelay_Max
	{
		get
		{
			return _maxDelayMax;
		}
		set
		{
			_maxDelayMax = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(457770));
		}
	}

	public double MaxDelay_Min
	{
		get
		{
			return _maxDelayMin;
		}
		set
		{
			_maxDelayMin = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(457798));
		}
	}

	public double MaxDelay
	{
		get
		{
			return _maxDelay;
		}
		set
		{
			_maxDelay = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(319932));
		}
	}

	public int BitRate
	{
		get
		{
			return _bitRate;
		}
		set
		{
			_bitRate = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(457878));
		}
	}

	public int BitRate_Min
	{
		get
		{
			return _bitRateMin;
		}
		set
		{
			_bitRateMin = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(457896));
		}
	}

	public int BitRate_Max
	{
		get
		{
			return _bitRateMax;
		}
		set
		{
			_bitRateMax = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(457922));
		}
	}

	public int SlaveSelect
	{
		get
		{
			return _slaveSelect;
		}
		set
		{
			_slaveSelect = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(457948));
		}
	}

	public int SlaveSelect_Min
	{
		get
		{
			return _slaveSelectMin;
		}
		set
		{
			_slaveSelectMin = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(457974));
		}
	}

	public int SlaveSelect_Max
	{
		get
		{
			return _slaveSelectMax;
		}
		set
		{
			_slaveSelectMax = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(458008));
		}
	}

	public string SPIMode
	{
		get
		{
			return _spiMode;
		}
		set
		{
			_spiMode = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(415802));
		}
	}

	public ObservableCollection<string> SPIModeItems
	{
		get
		{
			return _spiModeItems;
		}
		set
		{
			_spiModeItems = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(415820));
		}
	}

	public bool WriteEnableInstructionEnabled
	{
		get
		{
			return _writeEnableInstructionEnabled;
		}
		set
		{
			_writeEnableInstructionEnabled = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(458042));
		}
	}

	public int WriteEnableInstruction
	{
		get
		{
			return _writeEnableInstruction;
		}
		set
		{
			_writeEnableInstruction = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(421384));
		}
	}

	public int WriteEnableInstruction_Min
	{
		get
		{
			return _writeEnableInstructionMin;
		}
		set
		{
			_writeEnableInstructionMin = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(421432));
		}
	}

	public int WriteEnableInstruction_Max
	{
		get
		{
			return _writeEnableInstructionMax;
		}
		set
		{
			_writeEnableInstructionMax = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(421488));
		}
	}

	public int NumChannels
	{
		get
		{
			return _numChannels;
		}
		set
		{
			// The equality check skips recomputing and notifying when the same channel count is
			// set again.
			if (value != _numChannels)
			{
				_numChannels = value;
				// This is integer division. With RAMSize 131072 and 1 channel it gives 32768, the
				// constructor's default bound. With 3 channels it gives 131072 / 12 = 10922,
				// because the fraction is dropped before the result is widened to double.
				MaxDelay_Max = RAMSize / (4 * _numChannels);
				// MaxDelay_Max has already raised its own change before NumChannels is announced.
				OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(2788));
			}
		}
	}

	public int RAMSize
	{
		get
		{
			return _ramSize;
		}
		set
		{
			if (value != _ramSize)
			{
				_ramSize = value;
				OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(458104));
				// RAMSize is announced first and the new bound second, the reverse of the order in
				// the NumChannels setter. For example, 262144 with 2 channels gives 262144 / 8 =
				// 32768.
				MaxDelay_Max = _ramSize / (4 * NumChannels);
			}
		}
	}

	public int RAMSize_Min
	{
		get
		{
			return _ramSizeMin;
		}
		set
		{
			_ramSizeMin = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(458122));
		}
	}

	public int RAMSize_Max
	{
		get
		{
			return _ramSizeMax;
		}
		set
		{
			_ramSizeMax = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(458148));
		}
	}

	public int SubAddressBytes
	{
		get
		{
			return _subAddressBytes;
		}
		set
		{
			_subAddressBytes = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(415664));
		}
	}

	public int SubAddressBytes_Min
	{
		get
		{
			return _subAddressBytesMin;
		}
		set
		{
			_subAddressBytesMin = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(420962));
		}
	}

	public int SubAddressBytes_Max
	{
		get
		{
			return _subAddressBytesMax;
		}
		set
		{
			_subAddressBytesMax = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(421004));
		}
	}

	public int ReadInstruction
	{
		get
		{
			return _readInstruction;
		}
		set
		{
			_readInstruction = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(427096));
		}
	}

	public int ReadInstruction_Min
	{
		get
		{
			return _readInstructionMin;
		}
		set
		{
			_readInstructionMin = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(427130));
		}
	}

	public int ReadInstruction_Max
	{
		get
		{
			return _readInstructionMax;
		}
		set
		{
			_readInstructionMax = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(427172));
		}
	}

	public int CommandBytes
	{
		get
		{
			return _commandBytes;
		}
		set
		{
			_commandBytes = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(458174));
		}
	}

	public int CommandBytes_Min
	{
		get
		{
			return _commandBytesMin;
		}
		set
		{
			_commandBytesMin = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(458202));
		}
	}

	public int CommandBytes_Max
	{
		get
		{
			return _commandBytesMax;
		}
		set
		{
			_commandBytesMax = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(458238));
		}
	}

	public int WriteInstruction
	{
		get
		{
			return _writeInstruction;
		}
		set
		{
			_writeInstruction = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(421260));
		}
	}

	public int WriteInstruction_Min
	{
		get
		{
			return _writeInstructionMin;
		}
		set
		{
			_writeInstructionMin = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(421296));
		}
	}

	public int WriteInstruction_Max
	{
		get
		{
			return _writeInstructionMax;
		}
		set
		{
			_writeInstructionMax = value;
			OnPropertyChanged(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(421340));
		}
	}

	public event PropertyChangedEventHandler PropertyChanged;

	public VoltageControlledSPIDelayViewModel()
	{
		// Fields are assigned directly, so no PropertyChanged fires for these defaults. Bounds not
		// listed here stay at 0: the minimums of MaxDelay, SlaveSelect, CommandBytes and the three
		// instructions.
		_spiModeItemsLock = new object();
		_maxDelay = 1.0;
		// 32768 equals 131072 / (4 * 1), the same bound the setters would compute from the default
		// RAM size and channel count.
		_maxDelayMax = 32768.0;
		_bitRate = 10000;
		_bitRateMax = 100000;
		_bitRateMin = 100;
		_slaveSelectMax = 6;
		// The default mode is the same string as the second entry added in InitializeSpiModeItems.
		_spiMode = h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(416010);
		_spiModeItems = new ObservableCollection<string>();
		_writeEnableInstruction = 6;
		_writeEnableInstructionMax = 255;
		_ramSize = 131072;
		_ramSizeMin = 4;
		_ramSizeMax = 16777216;
		_subAddressBytes = 3;
		_subAddressBytesMin = 1;
		_subAddressBytesMax = 4;
		_readInstruction = 3;
		_readInstructionMax = 255;
		_commandBytes = 1;
		_commandBytesMax = 255;
		_writeInstruction = 2;
		_writeInstructionMax = 255;
		_numChannels = 1;
		// Registers the initial empty collection. InitializeSpiModeItems then swaps in a new one
		// and registers that as well, so whichever instance a binding sees is synchronized.
		BindingOperations.EnableCollectionSynchronization(SPIModeItems, _spiModeItemsLock);
		InitializeSpiModeItems();
	}

	/// <summary>
	/// Looks up a public property by exact name and ignores names that match none. The value is set
	/// through the property's setter, so PropertyChanged fires; for RAMSize or NumChannels,
	/// MaxDelay_Max is also recomputed.
	/// </summary>
	public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
	{
		PropertyInfo propertyInfo = GetType().GetProperties().SingleOrDefault((PropertyInfo x) => x.Name == objectNameToUpdate);
		if (propertyInfo != null)
		{
			// Int properties go through Convert.ToInt32, so a value of another numeric type or a
			// numeric string still fits. For example, 3.0 becomes 3, and 2.5 becomes 2 because
			// ties round to even. Values for properties of any other type must already have the
			// matching type, or SetValue throws.
			if (propertyInfo.PropertyType == typeof(int))
			{
				propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
			}
			else
			{
				propertyInfo.SetValue(this, pluginPropertyValue);
			}
		}
	}

	private void InitializeSpiModeItems()
	{
		// A fresh collection is built and assigned through the setter, so bindings to SPIModeItems
		// are told about the new instance.
		ObservableCollection<string> observableCollection = new ObservableCollection<string>();
		observableCollection.Add(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(458274));
		observableCollection.Add(h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(416010));
		SPIModeItems = observableCollection;
		// The new instance needs its own registration, because the constructor's call covered only
		// the collection being replaced.
		BindingOperations.EnableCollectionSynchronization(SPIModeItems, _spiModeItemsLock);
	}

	private void OnPropertyChanged(string propertyName)
	{
		// With no subscribers the null-conditional call does nothing.
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}
}
