/*
 * Uses xUnit to check how a host finds plugins and property marks by reflection, and how the
 * change event argument types carry changes and vetoes. It also checks that the collection types
 * are read-only views that read through to the list they wrap. Two private nested classes serve as
 * reflection targets, and the other tests build their own inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace VelroTix.Tests
{
    public class VelroTixTests
    {
        /// <summary>
        /// Carries one property per mark plus Plain with none, so each mark lookup below should
        /// yield exactly one name.
        /// </summary>
        [NorleriaPlugin]
        [AppFrame("Main")]
        class MarkedPlugin
        {
            [Param] public int Shown { get; set; }
            [PersistOnly] public int Saved { get; set; }
            [AccessOnly] public int Accessed { get; set; }
            [Report] public int Reported { get; set; }
            public int Plain { get; set; }
        }

        [AppFrame]
        class UnnamedFrame { }

        // A host finds plug-ins and their frame names by reflection
        [Fact]
        public void PluginsAndFramesAreFoundByReflection()
        {
            // Nested classes without a modifier are private, which is why NonPublic is passed;
            // UnnamedFrame lacks NorleriaPlugin and is filtered out.
            var plugins = typeof(VelroTixTests).GetNestedTypes(BindingFlags.NonPublic)
                .Where(t => t.IsDefined(typeof(NorleriaPlugin), false)).ToList();
            Assert.Equal(new[] { typeof(MarkedPlugin) }, plugins);
            Assert.Equal("Main", plugins[0].GetCustomAttribute<AppFrame>().Name);
            // AppFrame given no argument leaves Name null.
            Assert.Null(typeof(UnnamedFrame).GetCustomAttribute<AppFrame>().Name);
        }

        // Each property kind is told apart by its attribute
        [Fact]
        public void PropertyMarksAreToldApart()
        {
            // Joins the names of the properties carrying T with commas, so a second match would
            // read as "Shown,Other" and fail the equality.
            string Marked<T>() where T : Attribute =>
                string.Join(",", typeof(MarkedPlugin).GetProperties().Where(p => p.IsDefined(typeof(T))).Select(p => p.Name));
            Assert.Equal("Shown", Marked<ParamAttribute>());
            Assert.Equal("Saved", Marked<PersistOnlyAttribute>());
            Assert.Equal("Accessed", Marked<AccessOnlyAttribute>());
            Assert.Equal("Reported", Marked<ReportAttribute>());
        }

        // A Before handler vetoes a change; the other event args carry what they were given
        [Fact]
        public void ChangeEventsCarryTheirChangeAndVeto()
        {
            // Sets AllowChange to false only for an empty change, so the "ch1" args keep the
            // default of true.
            ContainerEventHandler before = (sender, e) => { if ((string)e.ChangeBeingMade == "") e.AllowChange = false; };
            var allowed = new ChangeEventArgs("ch1");
            var refused = new ChangeEventArgs("");
            before(this, allowed);
            before(this, refused);
            Assert.True(allowed.AllowChange);
            Assert.False(refused.AllowChange);

            // The two-argument form fills ChangeBeingMade2, while the one-argument form leaves it
            // null.
            var replace = new ChangeEventArgs("old", "new");
            Assert.Equal("old", replace.ChangeBeingMade);
            Assert.Equal("new", replace.ChangeBeingMade2);
            Assert.Null(allowed.ChangeBeingMade2);

            AttribChangeEventArgs received = null;
            AttributeChangeHandler attributeChange = (sender, e) => received = e;
            // The constructor argument becomes ChangingObject while the initializer sets Key and
            // TypeOfChange; 42 is boxed so the tuple compares as object.
            attributeChange(this, new AttribChangeEventArgs(42) { Key = "Gain", TypeOfChange = 2 });
            Assert.Equal(("Gain", (object)42, 2), (received.Key, received.ChangingObject, received.TypeOfChange));

            var inner = new ChangeEventArgs("ch1");
            var wrapped = new NorleriaEventArgs(inner);
            Assert.Same(inner, wrapped.InnerEvent);
            Assert.False(wrapped.Handled);
        }

        // The collections are live read-only views of the list they wrap
        [Fact]
        public void CollectionsAreLiveReadOnlyViews()
        {
            var items = new List<object> { "ch1" };
            var data = new DataCollection(items);
            // Added after the view was made yet still shown, so the view reads the list rather
            // than a copy.
            items.Add("ch2");
            Assert.Equal(new object[] { "ch1", "ch2" }, data);
            // The cast reaches the IList Add member, which refuses with NotSupportedException.
            Assert.Throws<NotSupportedException>(() => ((IList<object>)data).Add("ch3"));

            var holders = new List<IDataHolder>();
            var dataHolders = new DataHolderCollection(holders);
            holders.Add(null);
            Assert.Single(dataHolders);
            Assert.Throws<NotSupportedException>(() => ((IList<IDataHolder>)dataHolders)[0] = null);
        }
    }
}
