/*
 * Stores one name and value pair in static fields, so every caller in the assembly sees whichever
 * values were last set.
 */
namespace AdaptiveMixerSupport
{
  internal class LastPluginProperty
  {
    private static string name;
    private static object value;

    public static string Name
    {
      get { return name; }
      internal set { name = value; }
    }

    public static object Value
    {
      get { return LastPluginProperty.value; }
      // The class-name prefix is required because the setter's implicit value parameter hides the
      // static field of the same name.
      internal set { LastPluginProperty.value = value; }
    }
  }
}
