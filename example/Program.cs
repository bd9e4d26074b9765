/*
 * Lists the static non-public Bitmap properties of the resources class by reflection. For each
 * one, it prints the property name and the bitmap's pixel width and height to the console.
 */
namespace Example {

    internal static class Program {

        private static void Main() {
            foreach (System.Reflection.PropertyInfo property in typeof(ControlLibrary.Properties.Resources).GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)) {
                if (property.PropertyType == typeof(System.Drawing.Bitmap)) {
                    // Static properties take a null target.
                    System.Drawing.Bitmap icon = (System.Drawing.Bitmap)property.GetValue(null);
                    System.Console.WriteLine("{0}: {1}x{2}", property.Name, icon.Width, icon.Height);
                }
            }
        }
    }
}
