namespace VisualElements.Properties { internal static class Resources {} }
