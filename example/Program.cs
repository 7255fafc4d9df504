/*
 * Looks up each command-line argument by name in the Resources resource manager, using
 * Resources.Culture, and prints the found value or a message saying no such text exists.
 */
using CALBETO.Visual.Components.Localization.Properties;

namespace CALBETO.Visual.Components.Localization.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (string name in args)
            {
                // The same lookup as ResourceExtension.ProvideValue.
                object obj = Resources.ResourceManager.GetObject(name, Resources.Culture);
                // A null result means no resource with that name was found.
                if (obj == null)
                    System.Console.WriteLine(name + ": there is no such text");
                else
                    System.Console.WriteLine(name + ": " + obj);
            }
        }
    }
}
