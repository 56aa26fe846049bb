namespace DortaTor.TypeDefinitions
{
    /// <summary>
    /// Static class defines the common error messages used by SigmaStudio.
    /// </summary>
    public static class ErrorDefinition
    {
        #region const fields

        /// <summary>
        ///   string constant for Null or Empty Strings.
        /// </summary>
        public const string NullOrEmptyString = "is empty.";

        /// <summary>
        /// The Object not found string constant.
        /// </summary>
        public const string ObjectNotFound = "is not found.";

        /// <summary>
        /// The command not executed string constant.
        /// </summary>
        public const string CommandNotExecuted = "command is not executed.";

        /// <summary>
        /// The duplicate assignment string constant.
        /// </summary>
        public const string DuplicateAssignment = "is already assigned.";

        /// <summary>
        /// The duplicate insertion constant.
        /// </summary>
        public const string DuplicateInsertion = "is already added to canvas.";

        /// <summary>
        /// The missing assignment.
        /// </summary>
        public const string MissingAssignment = "is not assigned.";

        /// <summary>
        /// The zero value constant.
        /// </summary>
        public const string ZeroValue = "is zero.";

        /// <summary>
        /// The end of pipeline constant.
        /// </summary>
        public const string EndOfPipeline = "operation is not performed.";

        /// <summary>
        /// The less than minimum constant.
        /// </summary>
        public const string LessThanMinimum = "is less than minimum.";

        /// <summary>
        /// the greater than maximum constant.
        /// </summary>
        public const string GreaterThanMaximum = "is greater than maximum.";

        /// <summary>
        /// the object is null constant.
        /// </summary>
        public const string ObjectIsNull = "is null.";

        /// <summary>
        /// The out of bounds constant.
        /// </summary>
        public const string OutOfBounds = "is out of bounds.";

        /// <summary>
        /// the validation failed constant, thrown if any validations fails.
        /// </summary>
        public const string ValidationFailed = "validation failed.";

        /// <summary>
        /// If the value is invalid
        /// </summary>
        public const string IsInvalid = "is invalid.";

        /// <summary>
        /// If the project is not opened
        /// </summary>
        public const string ProjectOpenFailed = "Project is not yet opened";

        /// <summary>
        /// If the Shape does not exist in the project
        /// </summary>
        public const string ShapeDoesNotExist = "The shape does not exist";

        /// <summary>
        /// If the Shape is not removed
        /// </summary>
        public const string ShapeRemoveFailure = "The shape was not removed";

        /// <summary>
        /// If the Link does not exist in the project
        /// </summary>
        public const string LinkDoesNotExist = "The link does not exist";

        /// <summary>
        /// If the shapes are not different
        /// </summary>
        public const string TwoShapesNeedsToBeDifferent = "The two shapes have to be different";

        /// <summary>
        /// If the filepath is not proper
        /// </summary>
        public const string FilePathError = "File path needs to end in .ssprj";

        /// <summary>
        /// If the shape doesn't belong to the project
        /// </summary>
        public const string ShapeNotInProject = "The given shape is not a part of the project";

        /// <summary>
        /// If the project is invalid
        /// </summary>
        public const string InvalidProject = "Project is not valid";

        /// <summary>
        /// If the project is null
        /// </summary>
        public const string Project = "Project";

        /// <summary>
        /// If the file path is null or empty
        /// </summary>
        public const string FilePath = "File path";

        /// <summary>
        /// If the file path is null or empty
        /// </summary>
        public const string EmptyFilePath = "File path is null or empty";

        /// <summary>
        /// If the link already exists in the shape
        /// </summary>
        public const string LinkExistsInShape = "Link already exists in the shape";

        /// <summary>
        /// If the link already exists in the channel
        /// </summary>
        public const string LinkExistsInChannel = "Link reference already exists in the channel";

        /// <summary>
        /// If the preset name already exists
        /// </summary>
        public const string DuplicatePreset = "Preset is already added to the project";

        /// <summary>
        /// If the preset name is not found
        /// </summary>
        public const string MissingPreset = "Preset is not found";

        /// <summary>
        /// If the collection is empty
        /// </summary>
        public const string IsEmpty = "Collection is empty";

        /// <summary>
        /// If the network plugin is missing
        /// </summary>
        public const string MissingNetworkPlugin = "Network Plugin not found";

        /// <summary>
        /// If the project is invalid or corrupted
        /// </summary>
        public const string CorruptInvalidProject = "Project is invalid or corrupted";

        #endregion const fields
    }
}
