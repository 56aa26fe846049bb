/*
 * Turns a user-entered formula into a numeric module parameter for the algorithm designer. A
 * scalar formula is checked by the helper parser and a pattern, compiled in memory into a
 * MathFuncs class, and later run against the current variable values. A buffer formula instead
 * names an entry in the shared buffers dictionary, whose comma-separated text becomes the value
 * list. The usual order is to set IsBuffer, set Formula (which validates), call ComputeValue, and
 * then call GetParameterPack to build the packaged parameter.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Input;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using Microsoft.CSharp;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class ModuleParameterEntry : ViewModelBase
    {
        /// <summary>
        /// The only text a parsed formula may carry into the compiled computation: numbers,
        /// variable slots "[k]", arithmetic and Math members.
        /// </summary>
        private static readonly Regex FormulaPattern = new Regex(@"^(?>\s|\d+(?:\.\d+)?(?:[eE][-+]?\d+)?|\[\d+\]|[-+*/%^(),]|Math\.[A-Za-z]+)*$");

        private readonly IDictionary<string, double> _variables;
        private readonly IDictionary<string, string> _buffers;

        private IList<string> _variableNames = new List<string>();
        private IList<double> _variableValues = new List<double>();

        private string _parameterName = string.Empty;
        private string _formula = string.Empty;

        private bool _isBuffer;
        private bool _isSafeload;
        private string _slGroup = string.Empty;

        private double _value;
        private ICollection<double> _values;

        private bool _isValidated = false;
        private bool _isValid;

        private readonly string _format;

        private uint _offset;

        private CompilerResults _results;
        private RelayCommand _validateCommand;

        /// <summary>
        /// Both dictionaries are kept by reference, so later changes the caller makes to them show
        /// up in the next validation or computation.
        /// </summary>
        public ModuleParameterEntry(string format, IDictionary<string, double> variables, IDictionary<string, string> buffers)
        {
            _format = format;
            IsValidated = false;

            _variables = variables;
            _buffers = buffers;
        }

        public override string Header => "Parameters Name";

        public string ParameterName
        {
            get { return _parameterName; }
            set { SetProperty(ref _parameterName, value, nameof(ParameterName)); }
        }

        public string Formula
        {
            get { return _formula; }
            // Validation runs before the change notification, so listeners see IsValid and
            // IsValidated already updated. It branches on IsBuffer, so IsBuffer must be set before
            // Formula.
            set
            {
                if (_formula != value)
                {
                    _formula = value;
                    ValidateFormula();
                    NotifyPropertyChanged(nameof(Formula));
                }
            }
        }

        public EDataFormat Format
        {
            // "1.31" maps to FixPoint1d31, and "2.30", "4.28" and "8.24" all map to Integer32. Any
            // other string, including null, falls through to SinglePrecisionFloat.
            get
            {
                EDataFormat retVal = EDataFormat.SinglePrecisionFloat;
                switch (_format)
                {
                    case "1.31":
                        retVal = EDataFormat.FixPoint1d31;
                        break;
                    case "2.30":
                        retVal = EDataFormat.Integer32;
                        break;
                    case "4.28":
                        retVal = EDataFormat.Integer32;
                        break;
                    case "8.24":
                        retVal = EDataFormat.Integer32;
                        break;
                }

                return retVal;
            }
        }

        public bool IsBuffer
        {
            get { return _isBuffer; }
            set { SetProperty(ref _isBuffer, value, nameof(IsBuffer)); }
        }

        public bool IsSafeload
        {
            get { return _isSafeload; }
            set { SetProperty(ref _isSafeload, value, nameof(IsSafeload)); }
        }

        public string SLGroup
        {
            get { return _slGroup; }
            set { SetProperty(ref _slGroup, value, nameof(SLGroup)); }
        }

        public double Value
        {
            // Only the displayed value is rounded, for example 0.123456 shows as 0.1235.
            // GetParameterPack still packs the unrounded _value.
            get { return Math.Round(this._value, 4); }
            set { SetProperty(ref _value, value, "Value"); }
        }

        public ICollection<double> Values
        {
            get { return _values; }
            set { SetProperty(ref _values, value, "Values"); }
        }

        public bool IsValidated
        {
            get { return _isValidated; }
            private set { SetProperty(ref _isValidated, value, nameof(IsValidated)); }
        }

        public bool IsValid
        {
            get { return _isValid; }
            private set { SetProperty(ref _isValid, value, nameof(IsValid)); }
        }

        public uint Offset
        {
            get { return _offset; }
            set { SetProperty(ref _offset, value, nameof(Offset)); }
        }

        public void ValidateFormula()
        {
            if (IsBuffer)
            {
                ValidateBuffer();
            }
            else
            {
                ValidateVariable();
            }
        }

        public void ComputeValue()
        {
            if (IsBuffer)
            {
                ComputeBuffer();
            }
            else
            {
                ComputeVariable();
            }
        }

        /// <summary>
        /// Safeload becomes EPackageMode.Safeload and anything else becomes MemWrite. ComputeData
        /// runs before the parameter is returned, so callers get packed data built from the current
        /// field values.
        /// </summary>
        public IParameter GetParameterPack()
        {
            if (IsBuffer)
            {
                NumericArrayParameter p = new NumericArrayParameter
                {
                    Name = _parameterName,
                    Values = _values,
                    Offset = _offset,
                    Mode = _isSafeload ? EPackageMode.Safeload : EPackageMode.MemWrite,
                    Group = _slGroup,
                    DataFormat = Format
                };

                p.ComputeData();
                return p;
            }
            else
            {
                NumericParameter p = new NumericParameter
                {
                    Name = _parameterName,
                    Value = _value,
                    Offset = _offset,
                    Mode = _isSafeload ? EPackageMode.Safeload : EPackageMode.MemWrite,
                    Group = _slGroup,
                    DataFormat = Format
                };

                p.ComputeData();
                return p;
            }
        }

        private void ValidateVariable()
        {
            CompilerParameters compilerParams = new CompilerParameters
            {
                GenerateInMemory = true,
                GenerateExecutable = false
            };

            compilerParams.ReferencedAssemblies.Add("System.dll");
            compilerParams.ReferencedAssemblies.Add("AlgorithmDesigner.exe");
            compilerParams.ReferencedAssemblies.Add("Definitions.dll");
            compilerParams.ReferencedAssemblies.Add("Utilities.dll");
            compilerParams.ReferencedAssemblies.Add("TypeDefinitions.dll");

            // Names are collected in the dictionary's enumeration order. ComputeVariable builds
            // its values from the same dictionary in that order, so a slot index only lines up if
            // the dictionary is not changed between validating and computing.
            _variableNames.Clear();
            _variables.ToList().ForEach(x => _variableNames.Add(x.Key));

            string parsedString = ViewModelHelper.ParseEquation(Formula, _variableNames);
            // The parsed text becomes the body of the return statement in
            // MathFuncs.ComputeValue(double[] values).
            string code = @"public class MathFuncs { public double ComputeValue(double[] values) { return " + parsedString + "; } }";

            CSharpCodeProvider provider = new CSharpCodeProvider();

            // The compiler only runs when ParseEquation returned text and that text matches
            // FormulaPattern. Otherwise _results stays null, and the next line marks the entry
            // invalid.
            _results = parsedString != null && FormulaPattern.IsMatch(parsedString) ? provider.CompileAssemblyFromSource(compilerParams, code) : null;

            IsValid = _results != null && !_results.Errors.HasErrors;
            IsValidated = true;
        }

        private void ComputeVariable()
        {
            // An entry that never validated, or that failed to parse or compile, yields a Value of
            // 0 instead of running code.
            if (IsValid)
            {
                _variableValues.Clear();
                _variables.ToList().ForEach(x => _variableValues.Add(x.Value));

                // The MathFuncs type and its ComputeValue method are found by name in the assembly
                // compiled during validation. The boxed double result is unboxed into Value.
                Type objType = _results.CompiledAssembly.GetType("MathFuncs");
                if (objType != null)
                {
                    object instance = Activator.CreateInstance(objType);
                    MethodInfo methodInfo = objType.GetMethods().FirstOrDefault(t => t.Name == "ComputeValue");

                    object retVal = methodInfo.Invoke(instance, new object[] { _variableValues.ToArray() });
                    Value = (double)retVal;
                }
            }
            else
            {
                Value = 0;
            }
        }

        private void ValidateBuffer()
        {
            // The "[]" suffix is stripped before lookup, so a Formula of "gain[]" matches the
            // buffer key "gain". Every "[]" occurrence is removed, not just a trailing one.
            if (_buffers.Any(e => e.Key == Formula.Replace("[]", string.Empty)))
            {
                IsValid = true;
            }
            else
            {
                IsValid = false;
            }

            IsValidated = true;
        }

        private void ComputeBuffer()
        {
            if (IsValid)
            {
                // The buffer text is split on commas with empty entries dropped and parsed with
                // the invariant culture. For example, "1.5,2,,3" becomes {1.5, 2, 3}. An entry
                // that is not a number makes double.Parse throw.
                string value = _buffers.FirstOrDefault(e => e.Key == Formula.Replace("[]", string.Empty)).Value;
                Values = Array.ConvertAll(value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), s => double.Parse(s, CultureInfo.InvariantCulture));
            }
            else
            {
                // An invalid buffer yields an empty collection instead of leaving the previous
                // values in place.
                Values = new System.Collections.ObjectModel.Collection<double>();
            }
        }

        public ICommand ValidateCommand
        {
            get
            {
                // The command is created on first access and reused afterwards. CanValidate always
                // returns true, so the command is always enabled and simply reruns
                // ValidateFormula.
                if (_validateCommand == null)
                {
                    _validateCommand = new RelayCommand(param => Validate(), param => CanValidate());
                }
                return _validateCommand;
            }
        }

        private void Validate()
        {
            ValidateFormula();
        }

        private static bool CanValidate()
        {
            return true;
        }
    }
}
