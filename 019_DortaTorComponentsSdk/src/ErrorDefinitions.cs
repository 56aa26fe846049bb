/*
 * Holds the shared message strings for outcomes of resizing, rotating, moving, opening, saving,
 * closing, compiling, linking, shape and connection edits, help lookup, target communication,
 * download and EEPROM updates. Each member is a public const, so its value is copied into every
 * caller at compile time, and changing one only takes effect in other assemblies once they are
 * rebuilt.
 */
namespace DortaTor.Components.Sdk
{
    public static class ErrorDefinitions
    {
        /// <summary>
        /// Begins in lower case with "is", so it reads as the end of a sentence and needs a subject
        /// placed before it to make a full message.
        /// </summary>
        public const string NullOrEmptyString = "is null or empty.";
        public const string OutOfBounds = "Out of Bounds";
        public const string ResizeFailure = "Resize failure";
        public const string ResizeSuccess = "Resize success";
        public const string RotateSuccess = "Rotate success";
        public const string RotateFailure = "Rotate failure";
        public const string MoveSuccess = "Move success";
        public const string MoveFailure = "Move failure";
        /// <summary>
        /// Project lifecycle messages follow, and close and save below end with an exclamation
        /// mark, unlike the rest.
        /// </summary>
        public const string OpenFailure = "Error occurred while opening the project";
        public const string CompileFailed = "Project Compilation failed";
        public const string CompileSuccess = "Project Compilation succeeded";
        public const string LinkSuccess = "Schematic Link success";
        public const string LinkFailed = "Schematic Link failed";
        public const string RemoveShapeSucess = "Removed shape successfully";
        public const string RemoveShapeFailed = "Failed to remove shape";
        public const string RemoveConnectionFailed = "Failed to remove connection";
        public const string RemoveConnectionSuccess = "Removed connection successfully";
        public const string AddShapeFailed = "Failed to add shape";
        public const string AddShapeSuccess = "Added shape successfully";
        public const string AddConnectionFailed = "Failed to add connection";
        public const string AddConnectionSuccess = "Added connection successfully";
        public const string NoShapeSelectedForHelp = "Select a shape to display its help content";
        public const string NoHelpForShapeSelected = "No help content available for the selected shape";
        /// <summary>
        /// Holds a web location rather than message text, so anything using it should treat it as a
        /// link target.
        /// </summary>
        public const string HelpLandingPage = "https://wiki.example/resources/tools-software/sigmastudiov2";
        public const string CloseFailure = "Close Project failure!";
        public const string SaveFailure = "Save Project failure!";
        public const string PropertiesNotAvailable = "No properties available";
        public const string TargetCommunicationFailed = "Target communication failed";
        public const string TargetVerificationFailed = "Target execution could not be verified";
        public const string DownloadFailed = "Download failed";
        public const string DownloadSuccess = "Schematic downloaded successfully";
        public const string EEPROMWriteSuccess = "EEPROM updated successfully";
        public const string EEPROMEraseSuccess = "EEPROM erased successfully";
    }
}
