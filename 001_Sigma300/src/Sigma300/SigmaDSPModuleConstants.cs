namespace Sigma300
{
    /// <summary>
    /// Names of the framework code modules (keys of the module tables BaseFrameWork builds). No
    /// file holds their texts, so each is its own name.
    /// </summary>
    public static class SigmaDSPModuleConstants
    {
        /// <summary>
        /// Each value is its own member name, so the constant and its text name the same table key.
        /// These are public const, so other assemblies copy the text at compile time and keep the
        /// old value until they are rebuilt.
        /// </summary>
        public const string BLOCK_CONTEXT = "BLOCK_CONTEXT";
        public const string BLOCK_CONTEXT_RESTORE_MODULE = "BLOCK_CONTEXT_RESTORE_MODULE";
        public const string BLOCK_CONTEXT_SAVE_MODULE = "BLOCK_CONTEXT_SAVE_MODULE";
        public const string CONTEXT = "CONTEXT";
        public const string CONTEXT_RESTORE_MODULE = "CONTEXT_RESTORE_MODULE";
        public const string CONTEXT_SAVE_MODULE = "CONTEXT_SAVE_MODULE";
        public const string END_BLOCK_MODULE = "END_BLOCK_MODULE";
        public const string END_STREAMING_MODULE = "END_STREAMING_MODULE";
        public const string INITIALIZATION_MODULE = "INITIALIZATION_MODULE";
        public const string INIT_PREFIX = "INIT_PREFIX";
        public const string INT_WAIT_PREFIX = "INT_WAIT_PREFIX";
        public const string ISR_MODULE = "ISR_MODULE";
        public const string MEMORY_ALLOC_MODULE = "MEMORY_ALLOC_MODULE";
        public const string PRESTREAM_SUBROUTINE = "PRESTREAM_SUBROUTINE";
        public const string SAFELOAD_MODULE = "SAFELOAD_MODULE";
        public const string START_BLOCK_MODULE = "START_BLOCK_MODULE";
        public const string START_STREAMING_MODULE = "START_STREAMING_MODULE";
        public const string SUBROUTINE_IDENTIFIER = "SUBROUTINE_IDENTIFIER";
    }
}
