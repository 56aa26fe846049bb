/*
 * Builds an abstract audio source block with one analog audio output pin that plays samples read
 * from a file. The constructor registers parameters, declares the output pin, then pushes default
 * property values through Configure. Configure sends each property to LoadModuleParameter and then
 * calls ComputeAndTuneNotify. LoadModuleParameter copies values into the abstracted parameters;
 * the Format value picks how LoadFile parses the file, and the file path property triggers the
 * load into FileData. LoadFile reads either a text file with a radix header or raw bytes as
 * big-endian 32-bit words, and returns null when nothing can be read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources
{
   public abstract class WavPlayer : BaseAlgorithm
   {
      /// <summary>
      /// Bit-depth choices indexed by the FileBitCount property. A stored index of 3 selects 32.0,
      /// and LoadFile always scales float input by the last entry.
      /// </summary>
      private readonly double[] _fileBitCountOptions = { 8.0, 16.0, 24.0, 32.0 };
      private IList<double> _fileData = new List<double>();
      private readonly List<string> _formatOptions = new List<string> { "Binary", "Wave file"};
      private readonly List<string> _userModeOptions = new List<string> {"Fixed", "File"};
      /// <summary>
      /// Set from the "Format" property, not "UserMode". LoadFile compares it with
      /// _formatOptions[0]: "Binary" means text parsing, and any other value means raw 4-byte
      /// reads.
      /// </summary>
      private string _userMode = "Binary";

      protected IList<double> FileData
      {
         get => _fileData;
         set => _fileData = value;
      }

      /// <summary>
      /// InitializeParameters must run before InitComps, because LoadModuleParameter looks
      /// parameters up by name with Single, which throws when no entry matches.
      /// </summary>
      public WavPlayer()
      {
         this.InitializeParameters();
         var allTargetPins = new PinChangedEventArgs();
         allTargetPins.NewPins.Add(new PinDefinition
         {
            Name = "Out",
            PinType = EPinType.Analog,
            DataType = EDataType.Audio,
            IsTarget = false,
            IsSource = true,
            IsEnabled = true,
            RelativePosition = new Position(1, 0.5),
            ChannelName = PluginHelper.RegisterName(new AudioChannel()),
            type = typeof(IChannel)
         });
         // Passes the single output pin definition through the pin overload of Configure before
         // any property values are loaded.
         Configure(this, allTargetPins);
         InitComps();
      }

      public override string ComputeReference => "Analog.CoreCustom.Algorithms.Sources.WavPlayer.Compute";
      public override EShapeCategory ShapeCategory => EShapeCategory.Source;
      public override string Caption => "Wav Player";
      public override string UiReference => "Analog.CoreCustom.Algorithms.Sources.WavPlayer";
      public override string DefaultExpandedUiReference => string.Empty;
      public override string TreeHierarchy => "Sources\\Wav Player";
      public override string Documentation => "helpfile.html";
      public override string Description => "Wav playback of fixed data or a WAV file";

      public override void Configure(object sender, PluginPropertyChangedEventArgs args)
      {
         base.Configure(sender, args);

         // Once any new property is owned by this instance, every property in the list is handed
         // to LoadModuleParameter. Names it does not recognise only refresh the module parameter
         // owner ids.
         if (args.NewProperties.Any(PropertyBelongsToBlockInstance))
         {
            foreach (var prop in args.NewProperties)
            {
               LoadModuleParameter(prop);
            }
         }

         if (args.UpdatedProperties.Any(PropertyBelongsToBlockInstanceUiOnly))
         {
            foreach (var prop in args.UpdatedProperties)
            {
               LoadModuleParameter(prop);
            }
         }

         // Runs after every Configure call, even when no property here matched this instance.
         ComputeAndTuneNotify();
      }

      /// <summary>
      /// Properties are applied in list order. "Format" comes before "FileIn.[DirectoryDialog]", so
      /// _userMode is already chosen when the default file path is loaded.
      /// </summary>
      private void InitComps()
      {
         var props = new PluginPropertyChangedEventArgs();

         props.NewProperties.Add(new PluginProperty
         {
            Name = "Start",
            Value = false,
            OwnerUid = Uid,
            PropertyType = EPluginPropertyType.PluginSpecific,
            UpdateDirection = EPropertyUpdateDirection.Samelevel,
            PropertyUsage = EPropertyUsage.UserSetting
         });
         props.NewProperties.Add(new PluginProperty
         {
            Name = "DoneInterrupt.[Bool]",
            Value = false,
            OwnerUid = Uid,
            PropertyType = EPluginPropertyType.PluginSpecific,
            UpdateDirection = EPropertyUpdateDirection.Samelevel,
            PropertyUsage = EPropertyUsage.UserSetting
         });
         props.NewProperties.Add(
            new PluginProperty
            {
               Name = "UserMode",
               Value = "Fixed",
               OwnerUid = Uid,
               PropertyType = EPluginPropertyType.PluginSpecific,
               UpdateDirection = EPropertyUpdateDirection.Samelevel,
               PropertyUsage = EPropertyUsage.UserSetting
            });
         // This value is an index into _fileBitCountOptions, not a bit count; 3 maps to 32 bits.
         props.NewProperties.Add(new PluginProperty
         {
            Name = "FileBitCount",
            Value = 3,
            OwnerUid = Uid,
            PropertyType = EPluginPropertyType.PluginSpecific,
            UpdateDirection = EPropertyUpdateDirection.Samelevel,
            PropertyUsage = EPropertyUsage.UserSetting
         });
         props.NewProperties.Add(
            new PluginProperty
            {
               Name = "Volume",
               Value = 0,
               OwnerUid = Uid,
               PropertyType = EPluginPropertyType.PluginSpecific,
               UpdateDirection = EPropertyUpdateDirection.Samelevel,
               PropertyUsage = EPropertyUsage.UserSetting
            });
         props.NewProperties.Add(new PluginProperty
         {
            Name = "Format",
            Value = "Binary",
            OwnerUid = Uid,
            PropertyType = EPluginPropertyType.PluginSpecific,
            UpdateDirection = EPropertyUpdateDirection.Samelevel,
            PropertyUsage = EPropertyUsage.UserSetting
         });
         props.NewProperties.Add(new PluginProperty
         {
            Name = "FileIn.[DirectoryDialog]",
            Value = "",
            OwnerUid = Uid,
            PropertyType = EPluginPropertyType.PluginSpecific,
            UpdateDirection = EPropertyUpdateDirection.Samelevel,
            PropertyUsage = EPropertyUsage.UserSetting
         });
         props.NewProperties.Add(
            new PluginProperty
            {
               Name = "Repeat",
               Value = 1,
               OwnerUid = Uid,
               PropertyType = EPluginPropertyType.PluginSpecific,
               UpdateDirection = EPropertyUpdateDirection.Samelevel,
               PropertyUsage = EPropertyUsage.UserSetting
            });
         Configure(this, props);
      }

      private void InitializeParameters()
      {
         // Registers the user-facing parameters with their ranges. LoadModuleParameter later finds
         // these by exact name in _abstractedParameters.
         AddNumericParam("Start", true, 0, 1);
         AddNumericParam("DoneInterrupt.[Bool]", true, 0, 1);
         AddNumericParam("Repeat", true, 0, 1);
         // The range runs from the first bit-depth option to the last, which is 8 to 32.
         AddNumericParam("FileBitCount", true, _fileBitCountOptions[0], _fileBitCountOptions[_fileBitCountOptions.Length - 1], 32);
         AddNumericParam("Volume", true, 0, 100000);
         AddNumericArrayParam("FileIn.[DirectoryDialog]", true, FileData);

         _abstractedParameters.Add(new ListParameter(_userModeOptions) { Name = "UserMode", ModuleId = Uid });
         _abstractedParameters.Add(new ListParameter(_formatOptions) { Name = "Format", ModuleId = Uid });

         // Target-side parameters. LoadModuleParameter only refreshes their ModuleId; it does not
         // set their values.
         _moduleParameters.Add(new NumericArrayParameter { Name = "Data", ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
         _moduleParameters.Add(new NumericParameter { Name = "Volume", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
         _moduleParameters.Add(new NumericParameter { Name = "FileBitCount", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
         _moduleParameters.Add(new NumericParameter { Name = "Start", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
         _moduleParameters.Add(new NumericParameter { Name = "DoneInterrupt", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
         _moduleParameters.Add(new NumericParameter { Name = "Repeat", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
         _moduleParameters.Add(new NumericParameter { Name = "Length", Value = 0, ModuleId = Uid, DataFormat = EDataFormat.TargetDefined });
      }

      private void LoadModuleParameter(PluginProperty prop)
      {
         // Populate the parameters collection from the values passed in from the Config method
         if (prop.Name.Equals("DoneInterrupt.[Bool]", StringComparison.CurrentCultureIgnoreCase) ||
             prop.Name.Equals("Start", StringComparison.CurrentCultureIgnoreCase) ||
             prop.Name.Equals("Volume", StringComparison.CurrentCultureIgnoreCase) ||
             prop.Name.Equals("Repeat", StringComparison.CurrentCultureIgnoreCase))
         {
            ((NumericParameter)_abstractedParameters.Single(t => t.Name == prop.Name)).Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture);
            ((NumericParameter)_abstractedParameters.Single(t => t.Name == prop.Name)).ModuleId = Uid;
         }
         else if (prop.Name.Equals("FileBitCount", StringComparison.CurrentCultureIgnoreCase))
         {
            // Converts the stored index, for example 1 becomes 16.0. An index outside 0 to 3
            // throws from the array access.
            var option = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture);
            ((NumericParameter)_abstractedParameters.Single(t => t.Name == prop.Name)).Value = _fileBitCountOptions[option];
         }
         else if (prop.Name == "UserMode" || prop.Name == "Format")
         {
            // Only "Format" drives parsing. "UserMode" just updates its list selection.
            if (prop.Name == "Format")
            {
               _userMode = Convert.ToString(prop.Value, CultureInfo.CurrentCulture);
            }
            ((ListParameter)_abstractedParameters.Single(t => t.Name == prop.Name)).SelectedValues.Clear();
            ((ListParameter)_abstractedParameters.Single(t => t.Name == prop.Name)).SelectedValues.Add(Convert.ToString(prop.Value, CultureInfo.CurrentCulture));
            ((ListParameter)_abstractedParameters.Single(t => t.Name == prop.Name)).ModuleId = Uid;
         }
         else if (prop.Name.Equals("FileIn.[DirectoryDialog]", StringComparison.CurrentCultureIgnoreCase))
         {
            var fileName = Convert.ToString(prop.Value, CultureInfo.CurrentCulture);
            // FileData becomes null when the path is empty, missing or unreadable. In that case
            // the array parameter keeps its previous values.
            FileData = LoadFile(fileName);
            if (_fileData != null)
            {
               ((NumericArrayParameter)_abstractedParameters.Single(t => t.Name == prop.Name)).Values = _fileData.ToArray();
               ((NumericArrayParameter)_abstractedParameters.Single(t => t.Name == prop.Name)).ModuleId = Uid;
            }
         }

         // Reassigns this instance's Uid to every module parameter on every property load.
         foreach (var prm in _moduleParameters)
         {
            if (prm is BooleanParameter boolPrm)
            {
               boolPrm.ModuleId = Uid;
            }
            else if (prm is NumericParameter numPrm)
            {
               numPrm.ModuleId = Uid;
            }
            else if (prm is NumericArrayParameter numArrPrm)
            {
               numArrPrm.ModuleId = Uid;
            }
         }
      }

      private List<double> LoadFile(string fileName)
      {
         #region Initialisation
         var odata = new List<double>();

         // An empty path and the "<Auto Populate>" placeholder both mean no file, so null is
         // returned instead of an empty list.
         if (fileName.Length == 0 || fileName.Equals(@"<Auto Populate>", StringComparison.CurrentCultureIgnoreCase))
         {
            return null;
         }

         if (!File.Exists(fileName))
         {
            return null;
         }

         Stream strmReader = null;
         StreamReader inputFile = null;
         // Fixed at 2^(32-8) = 16777216 from the last bit-depth option, whatever FileBitCount is
         // set to. It is used only to scale float samples.
         double mod1 = Math.Pow(2.0, ((int)_fileBitCountOptions[3]) - 8);
         #endregion

         try
         {
            strmReader = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            if (_userMode == _formatOptions[0])
            {
               inputFile = new StreamReader(strmReader, Encoding.ASCII);
               if (inputFile == null)
               {
                  return null;
               }

               var sheader = "";
               // Skips the first line, then joins up to 100 following lines into one string that
               // is searched for the radix keyword.
               _ = inputFile.ReadLine();
               for (var i = 0; i < 100; i++)
               {
                  if (!inputFile.EndOfStream)
                  {
                     sheader += inputFile.ReadLine();
                  }
               }
               // Rewinds both the stream and the reader's buffer so the data loop starts again
               // from the first line, header included.
               strmReader.Position = 0;
               inputFile.DiscardBufferedData();

               var line = 1;
               // The first matching keyword wins. radix=2 selects binary, radix=float selects
               // scaled floats, and radix=10 or no keyword both end in the decimal branch.
               if (sheader.Contains(@"radix=2") || Regex.IsMatch(sheader, @"radix\s*=\s*2\b"))
               {
                  line = 1;
               }
               else if (sheader.Contains(@"radix=float"))
               {
                  line = 2;
               }
               else if (sheader.Contains(@"radix=10"))
               {
                  line = 3;
               }
               else
               {
                  line = 4;
               }

               while (!inputFile.EndOfStream)
               {
                  var sRead = inputFile.ReadLine();
                  // Lines starting with "%" after trimming are treated as comments and skipped,
                  // which also skips the header lines on the second pass.
                  if (!sRead.Trim().StartsWith("%", StringComparison.CurrentCultureIgnoreCase))
                  {
                     // Removed all non hex or binary characters from the row and add to the bit array.
                     // 8.[Hexadecimal]
                     if (line == 1)
                     {
                        // Strips every character except 0 and 1. A line left empty makes Convert
                        // throw, and the catch then returns null for the whole file.
                        sRead = Regex.Replace(sRead, @"[^0-1]", "");
                        if (sRead.Length <= 8)
                        {
                           odata.Add(Convert.ToInt32(sRead, 2));
                        }
                        else
                        {
                           // Cannot be added in one go because it is too long => C#
                           for (var i = 0; i < sRead.Length / 8; i++)
                           {
                              // Splits long bit strings into 8-bit bytes. For example
                              // "0000000111111111" yields 1 and 255, and any trailing bits beyond
                              // a multiple of 8 are dropped.
                              var sSub = sRead.Substring(i * 8, 8);
                              odata.Add(Convert.ToInt32(sSub, 2));
                           }
                        }
                     }
                     // 1.23.[Q1.23]
                     else if (line == 2)
                     {
                        var aLine = Regex.Split(sRead, @"\s");
                        foreach (var s in aLine)
                        {
                           if (float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var data))
                           {
                              // Scales by 2^24 and adds 0.5 before truncating toward zero. For
                              // example 0.25 gives 4194304, and -0.5 gives -8388607.5, which
                              // truncates to -8388607. Tokens that do not parse are ignored.
                              odata.Add((int)(long)(mod1 * data + 0.5));
                           }
                        }
                     }
                     else
                     {
                        var aLine = Regex.Split(sRead, @"\s");
                        foreach (var s in aLine)
                        {
                           // Unlike the float branch, every token must parse as a base-10 integer.
                           // Empty tokens from consecutive whitespace throw, and the catch returns
                           // null.
                           odata.Add(Convert.ToInt32(s, 10));
                        }
                     }
                  }
               }
            }
            else
            {
               int nbBytesRead;

               do
               {
                  // A fresh zeroed buffer per read means a short final read leaves the unread low
                  // bytes at zero. Two bytes AB CD therefore become 0xABCD0000.
                  var bytes = new byte[4];
                  nbBytesRead = strmReader.Read(bytes, 0, 4);
                  if (nbBytesRead > 0)
                  {
                     // Big-endian assembly: bytes 00 00 01 02 give 258. A first byte of 0x80 or
                     // more produces a negative int, and FF FF FF FF gives -1.
                     int tempValue = (bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]);
                     odata.Add(tempValue);
                  }
               } while (nbBytesRead == 4);
            }
         }
         catch
         {
            // Any I/O or parse failure discards the samples read so far and returns null.
            return null;
         }
         finally
         {
            inputFile?.Close();
            strmReader?.Close();
         }
         return odata;
      }

      /// <summary>
      /// True when the property's owner id equals this block's Uid. Configure uses it for new
      /// properties.
      /// </summary>
      private bool PropertyBelongsToBlockInstance(PluginProperty t)
      {
         return t.OwnerUid == Uid;
      }

      /// <summary>
      /// Same owner-id check as PropertyBelongsToBlockInstance, but Configure applies it to updated
      /// properties.
      /// </summary>
      private bool PropertyBelongsToBlockInstanceUiOnly(PluginProperty t)
      {
         return t.OwnerUid == Uid;
      }
   }
}
