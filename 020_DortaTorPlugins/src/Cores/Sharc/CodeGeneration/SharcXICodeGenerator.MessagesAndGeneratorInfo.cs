using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Events;
using Newtonsoft.Json;
using System.Reflection;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    /// <summary>
    /// Base code generator class to be used for generating code using
    /// the SigmaCodeGen2/3 generator
    /// </summary>

    public partial class SharcXICodeGenerator
    {
        /// <summary>
        /// Handlers are stored in a backing delegate that EmitMessage and EmitMessageInfo raise.
        /// </summary>
        public event EventHandler<MessageEventArgs> OutputMessagesEvent
        {
            add { onMessage += value; }
            remove { onMessage -= value; }
        }
        /// <summary>
        /// Handlers are stored in a backing delegate raised only by EmitMemoryDetails.
        /// </summary>
        public event EventHandler<MemoryEventArgs> MemoryDetailsEvent
        {
            add { onMemory += value; }
            remove { onMemory -= value; }
        }
        /// <summary>
        /// Method to validate whether the target processor is present
        /// in the RAC, PAC, DBL & GMAP files supplied to the code generator
        /// </summary>
        private bool EmitProcessorFileMessageString(string FileName, bool messagesDisplayed)
        {
            if (!string.IsNullOrEmpty(FileName))
            {
                string curTargetProcessor = DiffDXEManager.ReadTargetProcessor(FileName);
                string modfiedString = string.Empty;
                // A name not in the supported list is still accepted when it matches the processor
                // already recorded, so a second file for the same target passes.
                if (GetListOfProcessors().Contains(curTargetProcessor) || targetProcessor == curTargetProcessor)
                {
                    if (!string.IsNullOrEmpty(curTargetProcessor))
                    {
                        string codeGeneratorProcessorName = rules.ProcessorName;
                        string stringArray = codeGeneratorProcessorName.Substring(0, (codeGeneratorProcessorName.Length - 1));
                        // The file's processor replaces the recorded one before the family flags
                        // are set, so later files are compared against this value.
                        targetProcessor = curTargetProcessor;
                        // The last character is dropped so processor variants compare as one
                        // family; for example "SC589" becomes "SC58". A name shorter than one
                        // character cannot reach here because empty names are filtered above.
                        modfiedString = targetProcessor.Substring(0, (targetProcessor.Length - 1));
                        string subprocessorString = targetProcessor.Substring(0, (targetProcessor.Length - 2));
 
                        // A mismatch is reported only when messages are requested, and only on the
                        // family prefix, so files saved for another chip in the same family still
                        // load.
                        if (messagesDisplayed == true && stringArray != modfiedString)
                        {
                            EmitMessage(Path.GetFileName(FileName) + "file was saved for TARGET_PROCESSOR: " + targetProcessor.ToString() + " Generation TARGET_PROCESSOR: " + codeGeneratorProcessorName.ToString());
                            return false;
                        }
                        // The family flag is recomputed on every accepted file, so it always
                        // reflects the last processor read, never an earlier one.
                        if (modfiedString == "SC53" || modfiedString == "SC58")
                        {
                            isGriffinLite = true;
                        }
                        else
                        {
                            isGriffinLite = false;
                        }
                        // This flag is only ever set, never cleared here, so once a "_Gen2" target
                        // has been seen it stays true for later files.
                        if (targetProcessor.Contains("_Gen2"))
                        {
                            bCoresSame = true;
                        }

                        // As with the "_Gen2" flag, this is set only for the exact names listed
                        // and is not reset for other processors.
                        if (curTargetProcessor == "SC598" ||(curTargetProcessor == "SC589") || curTargetProcessor == "SC582")
                        {
                            bNoL3Controller = true;
                        }
                        return true;
                    }
                }
                else 
                {
                    // An unsupported processor name is still accepted and the same flags are set,
                    // but with no family comparison and no message, so it returns true.
                    if (!string.IsNullOrEmpty(curTargetProcessor))
                    {
                        targetProcessor = curTargetProcessor;
                        modfiedString = targetProcessor.Substring(0, (targetProcessor.Length - 1));
                        if (modfiedString == "SC53" || modfiedString == "SC58")
                        {
                            isGriffinLite = true;
                        }
                        else
                        {
                            isGriffinLite = false;
                        }
                        if (targetProcessor.Contains("_Gen2"))
                        {
                            bCoresSame = true;
                        }
                        if (curTargetProcessor == "SC598" || (curTargetProcessor == "SC589") || curTargetProcessor == "SC582")
                        {
                            bNoL3Controller = true;
                        }
                        return true;
                    }
                }
                // Reached when the file names no processor, including a supported-list match that
                // is empty; a missing file name skips this message and returns false.
                EmitMessage(Path.GetFileName(FileName) + "file does not contain the TARGET_PROCESSOR information. TARGET_PROCESSOR information is mandatory.");
                return false;
            }
            return false;
        }
        #region rac/pac/dxe file reading methods

        /// <summary>
        /// Check the .dbl file passed and store its metadata
        /// </summary>
        /// <param name="FileName">Metadata source file</param>
        private bool ValidateDBLandStoreMetadata(string FileName)
        {
            bool result = false;

            // A file counts as supported only if it holds a "CompensationFilterSubEQs" table; its
            // path is kept for later use.
            if ((DiffDXEManager.ReadTable(FileName, "CompensationFilterSubEQs")) != null)
            {
                applicationDXE = FileName;
                result = true;
            }
            else 
            { 
                // An empty file name fails quietly, with no message.
                if (!string.IsNullOrEmpty(FileName))
                {
                    EmitMessage(Path.GetFileName(FileName) + "file is not supported for code generation");
                }
            }

            return result;
        }

        /// <summary>
        /// Checks the generator tools, sets the destination folder, validates the
        /// target processor and metadata of the source file and loads its GMAP.
        /// </summary>
        /// <param name="fileName">File path of the source file</param>
        /// <param name="destinationPath">Location/destination where the code generation takes place</param>
        /// <returns>true when all steps succeed</returns>
        private bool LoadSourceFiles(string fileName, string destinationPath)
        {
            bool result = false;
            // Tool availability is checked before anything else, so a missing compiler stops the
            // load before the destination folder is changed.
            if (!ValidatetheGeneratorFilesAvailablity())
            {
                return result;
            }
            // The destination is set before the processor check, so it stays changed even when
            // validation later fails.
            SetSharcProcessingMode(destinationPath);
            // Steps run in order and stop at the first failure: processor check, metadata table,
            // then memory map.
            if (EmitProcessorFileMessageString(fileName, true))
            {
                result = ValidateDBLandStoreMetadata(fileName);
                if (result)
                {
                    result = memoryManager.ReadGMAP(fileName);
                    if (!result)
                    {
                        EmitMessage("Unable to read the memory map from " + Path.GetFullPath(fileName) + ".");
                    }
                }
            }
            return result;
        }

        #endregion rac/pac/dxe file reading methods

        #region Load Input Files and Generate Code

        /// <summary>
        /// Validates whether the required generator files are available or not
        /// in the code generation folder beside the executing assembly.
        /// </summary>
        private static bool ValidatetheGeneratorFilesAvailablity()
        {
            bool result = true;
            // The pointer size picks the tool variant matching the running process; 4 bytes means
            // a 32-bit process.
            string processorSpecificPath = (IntPtr.Size == 4) ? "32.exe" : "64.exe";
            try
            {
                string destFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // Both the generic tool and the bitness-specific tool must exist; any missing
                // file, or any exception while checking, gives false.
                if (!File.Exists(destFilePath + "/CodeGeneration/SCGen_Comp.exe")
                    && !File.Exists(destFilePath + "/CodeGeneration/SCGen_Comp" + processorSpecificPath)
                )
                {
                    result = false;
                }
                else if (!File.Exists(destFilePath + "/CodeGeneration/SCGen_Comp.exe"))
                {
                    result = false;
                }
                else if (!File.Exists(destFilePath + "/CodeGeneration/SCGen_Comp" + processorSpecificPath))
                {
                    result = false;
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Function to convert hex to bytes
        /// </summary>  
        /// <param name="hexString">Hex String </param>
        /// <returns>Equivalent Bytes</returns>
        private static byte[] HexadecimalStringToBytes(string hexString)
        {
            // Each byte takes two hex digits; "0A1F" gives two bytes. An odd length leaves the
            // last digit and Substring throws, and a non-hex pair makes Convert.ToByte throw.
            const int hexCharactersPerByte = 2;
            int numberChars = hexString.Length;
            byte[] bytes = new byte[numberChars / hexCharactersPerByte];
            for (int i = 0; i < numberChars; i += hexCharactersPerByte)
            {
                bytes[i / hexCharactersPerByte] = Convert.ToByte(hexString.Substring(i, hexCharactersPerByte), 16);
            }

            return bytes;
        }
        #endregion Load Input Files and Generate Code

        #region Generic Message Passing Mechanisms

        /// <summary>
        /// Outputs the message from SigmaStudio framework to the Error List Output Window
        /// </summary>
        /// <param name="strMessage">Message from SigmaStudio framework</param>


        //function used to throw an error message to the IDE
        private void EmitMessage(string strMessage)
        {
            // Each call raises a separate event with a single error message; with no subscribers
            // nothing is reported.
            MessageEventArgs data = new MessageEventArgs(string.Empty);
            data.Messages.Add(new Message(strMessage, EMessageType.Error));
            onMessage?.Invoke(this, data);
        }
        //function to throw the any info
        private void EmitMessageInfo(string strMessage)
        {
            MessageEventArgs data = new MessageEventArgs(string.Empty);
            // Same as EmitMessage but marked Information, so hosts can tell it apart from errors.
            data.Messages.Add(new Message(strMessage, EMessageType.Information));
            onMessage?.Invoke(this, data);
        }
        //function to pass the memory details to the IDE
        private void EmitMemoryDetails(MemoryEventArgs memoryDetails)
        {
            // The caller's object is passed through as is; nothing is sent if no handler is
            // attached.
            onMemory?.Invoke(this, memoryDetails);
        }
        #endregion Generic Message Passing Mechanisms
    }
    #region Helper Classes
    /// <summary>
    /// Generator Info holds the framework configuration information during
    /// code generation process. When the values are read from defines.h the
    /// information gets added with configuration items (Like Double Buffer etc.)
    /// </summary>
    public class CodeGeneratorInfo
    {
        /// <summary>
        /// Contains the collection of files, which need to be included in the framework
        /// for Sigma Studio code generation.
        /// </summary>
        private readonly ArrayList m_uiItemFramework;
        /// <summary>
        /// Generator Items Information, which needs to be generated in the framework
        /// </summary>
        private readonly ArrayList m_uiItemFrameworkNew;
        /// <summary>
        /// C - Function declaration statements, when there are "UIx.h"
        /// </summary>
        private readonly ArrayList m_uiItemCFuncionDeclarationHeader;
        /// <summary>
        /// ASM File, which needs to be added as part of framework file
        /// </summary>
        private readonly ArrayList m_uiItemASMModules;
        /// <summary>
        /// C Files declarations, which needs to be added to framework file for code generation
        /// </summary>
        private readonly ArrayList m_uiItemInternalCModules;
        /// <summary>
        /// Additional C files, which needs to be added as part of framework,
        /// depending on the processor support
        /// </summary>
        private readonly ArrayList m_uiItemCModules;
        /// <summary>
        /// Framework utilities based on the processor support.
        /// </summary>
        private readonly ArrayList m_uiFrameworkUtilities;

        /// <summary>
        /// Parameter Buffer Size, which is to be calculated when the framework is formed
        /// based on type of processor and double buffer support etc.
        /// </summary>
        private int _parameterBufferSize;

        /// <summary>
        /// To check the status of code generation. 
        /// </summary>
        private bool _codeGenerationStatus;
        #region Getter Methods

        /// <summary>
        /// The lists are created once in the constructor and never replaced, so callers add to them
        /// in place and never see null.
        /// </summary>
        public ArrayList Framework
        {
            get { return m_uiItemFramework; }
        }

        public ArrayList FrameworkNew
        {
            get { return m_uiItemFrameworkNew; }
        }

        public ArrayList CFuncionDeclarationHeader
        {
            get { return m_uiItemCFuncionDeclarationHeader; }
        }

        public ArrayList ASMModules
        {
            get { return m_uiItemASMModules; }
        }

        public ArrayList InternalCModules
        {
            get { return m_uiItemInternalCModules; }
        }

        public ArrayList CModules
        {
            get { return m_uiItemCModules; }
        }

        public ArrayList FrameworkUtilities
        {
            get { return m_uiFrameworkUtilities; }
        }

        public int ParameterBufferSize
        {
            set { _parameterBufferSize = value; }
            get { return _parameterBufferSize; }
        }

        public bool CodeGenerationStatus
        {
            set { _codeGenerationStatus = value; }
            get { return _codeGenerationStatus; }
        }
        #endregion Getter Methods

        #region Default Construct to Create a Generator Info Object
        /// <summary>
        /// Initializes the generator, which holds the framework configuration
        /// information during code generation.
        /// </summary>
        public CodeGeneratorInfo()
        {
            m_uiItemFramework = new ArrayList();
            m_uiItemFrameworkNew = new ArrayList();
            m_uiItemCFuncionDeclarationHeader = new ArrayList();
            m_uiItemASMModules = new ArrayList();
            m_uiItemCModules = new ArrayList();
            m_uiItemInternalCModules = new ArrayList();
            m_uiFrameworkUtilities = new ArrayList();
            // Starts at zero until the buffer size is calculated.
            ParameterBufferSize = 0;
            // Generation is assumed to succeed until something sets this to false.
            _codeGenerationStatus = true;

        }
        #endregion Default Construct to Create a Generator Info Object
    }
    #endregion Helper Classes

}
