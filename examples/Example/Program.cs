/*
 * Finds every type in the running assembly marked NorleriaPlugin, creates one of each, and prints
 * its frame name and the values of its [Param] properties. It then offers each command-line
 * argument to the BeforeAddItem event and adds the argument to a list only if no handler vetoed
 * it. Finally it reads the list back through a DataCollection that was built over it before any
 * item was added.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using VelroTix;

namespace Example
{
    // A sample frame plugin, as a plugin assembly would define it
    [NorleriaPlugin]
    [AppFrame("Main")]
    public class SampleFrame
    {
        [Param]
        public double Gain { get; set; } = 2.5;
        [Param]
        public string Units { get; set; } = "counts";
        public int Unmarked { get; set; } = 7;
    }

    // The host's part: find the plugins, then add items to a container through a vetoable event
    public class Program
    {
        static event ContainerEventHandler BeforeAddItem;

        public static void Main(string[] args)
        {
            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
            {
                if (!type.IsDefined(typeof(NorleriaPlugin), false))
                    continue;
                object plugin = Activator.CreateInstance(type);
                Console.WriteLine("Plugin {0}, frame {1}", type.Name, type.GetCustomAttribute<AppFrame>().Name);
                foreach (PropertyInfo property in type.GetProperties())
                {
                    // Only [Param] properties are printed, so SampleFrame shows Gain = 2.5 and
                    // Units = counts but not Unmarked.
                    if (property.IsDefined(typeof(ParamAttribute), false))
                        Console.WriteLine("  [Param] {0} = {1}", property.Name, property.GetValue(plugin));
                }
            }

            List<object> items = new List<object>();
            DataCollection view = new DataCollection(items);
            // Refuses an item with an empty name
            BeforeAddItem += (sender, e) => { if ((string)e.ChangeBeingMade == "") e.AllowChange = false; };
            foreach (string name in args)
            {
                ChangeEventArgs change = new ChangeEventArgs(name);
                // The subscribed handler can only clear AllowChange, so the argument is added
                // unless a handler cleared it.
                BeforeAddItem(items, change);
                if (change.AllowChange)
                    items.Add(name);
                Console.WriteLine(change.AllowChange ? "Added \"{0}\"" : "Refused \"{0}\"", name);
            }
            // With the arguments a and an empty string, the second is refused, so this prints that
            // the view holds 1: a.
            Console.WriteLine("View holds {0}: {1}", view.Count, string.Join(", ", view));
        }
    }
}
