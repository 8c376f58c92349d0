/*
 * Checks how the event manager follows the documents of a test application and relays their
 * events. The test class opens a fixed set of documents and builds the manager only in Start, so
 * every handler is created from the documents that are already open. Each test then raises events
 * on the documents or on the application and records what comes out of the manager's own events
 * and its DocumentReactors map. xUnit builds a new instance for each test, so no test sees
 * another's documents.
 */
using System.Collections.Generic;
using System.Linq;
using CALDAREX.SWSDK;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Xunit;

// The SDK holds static state (the application, the plug-ins) and the add-in tests share its settings file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CALDAREX.Tests
{
    public class EventManagerTests
    {
        private readonly SldWorks swApp = new SldWorks();
        private readonly PartDoc bracket = new PartDoc("bracket.sldprt");
        private readonly PartDoc plate = new PartDoc("plate.sldprt");
        private readonly PartDoc hidden = new PartDoc("hidden.sldprt") { Visible = false };
        /// <summary>
        /// Assigned in the constructor because a field initializer cannot read the bracket field.
        /// </summary>
        private readonly AssemblyDoc frame;

        // Open before the manager starts: a visible assembly with a part component, a visible part and a hidden part.
        public EventManagerTests()
        {
            this.frame = new AssemblyDoc("frame.sldasm", new Component2("bracket-1", this.bracket));
            this.swApp.Open(this.frame);
            this.swApp.Open(this.plate);
            // Loaded rather than opened, and not visible, so the manager is expected to leave it
            // untracked.
            this.swApp.Load(this.hidden);
        }

        private EventManager Start()
        {
            return new EventManager(new SolidWorksApplication(this.swApp, 1));
        }

        private static IEnumerable<ModelDoc2> Tracked(EventManager manager)
        {
            // Sorted by document name so the expected sequences do not depend on the dictionary's
            // enumeration order.
            return manager.DocumentReactors.Keys.Select(model => model.UnsafeObject).OrderBy(document => document.Name);
        }

        [Fact]
        public void TracksTheOpenDocumentsAndRelaysTheirEvents()
        {
            EventManager manager = this.Start();
            // The bracket is tracked only as a component of the frame, and the hidden part is left
            // out.
            Assert.Equal(new ModelDoc2[] { this.bracket, this.frame, this.plate }, Tracked(manager));
            Assert.IsType<AssemblyDocumentEventHandler>(manager.DocumentReactors[new Model(this.frame)]);
            Assert.IsType<PartDocumentEventHandler>(manager.DocumentReactors[new Model(this.bracket)]);

            List<object> senders = new List<object>();
            manager.OnModifyNotify += (sender, e) => senders.Add(sender);
            manager.OnRenameItemNotify += (sender, entityType, oldName, newName) => senders.Add(sender);
            this.plate.Raise("ModifyNotify");
            this.bracket.Raise("ModifyNotify");
            this.frame.Raise("RenameItemNotify", (int)swNotifyEntityType_e.swNotifyFeature, "Boss1", "Boss2");
            this.hidden.Raise("ModifyNotify");
            // The hidden part's event produces no entry. The expected senders are new Model
            // wrappers, so the assertion relies on a Model comparing equal by its document.
            Assert.Equal(new object[] { new Model(this.plate), new Model(this.bracket), new Model(this.frame) }, senders);
        }

        [Fact]
        public void FileOpenNotify2AddsTheHandlerOfTheOpenedDocument()
        {
            EventManager manager = this.Start();
            List<string> opened = new List<string>();
            manager.OnFileOpenNotify2 += (sender, e) => opened.Add(e.FileName);
            PartDoc cover = new PartDoc("cover.sldprt");
            this.swApp.Open(cover);
            Assert.Equal(new[] { "cover.sldprt" }, opened);
            Assert.True(manager.DocumentReactors.ContainsKey(new Model(cover)));
        }

        [Fact]
        public void AddItemNotifyAddsTheHandlerOfTheAddedComponentOnly()
        {
            EventManager manager = this.Start();
            List<string> added = new List<string>();
            manager.OnAddItemNotify += (sender, entityType, itemName) => added.Add(itemName);
            PartDoc bolt = new PartDoc("bolt.sldprt");
            this.frame.Components.Add(new Component2("bolt-1", bolt));
            // A component with no document, which the manager must relay but not track.
            this.frame.Components.Add(new Component2("suppressed-1", null));

            this.frame.Raise("AddItemNotify", (int)swNotifyEntityType_e.swNotifyComponent, "bolt-1");
            this.frame.Raise("AddItemNotify", (int)swNotifyEntityType_e.swNotifyComponent, "suppressed-1");
            this.frame.Raise("AddItemNotify", (int)swNotifyEntityType_e.swNotifyFeature, "bolt-1");

            // Every notification is passed on, whatever its entity type and whether or not the
            // component has a document.
            Assert.Equal(new[] { "bolt-1", "suppressed-1", "bolt-1" }, added);
            // Only bolt gets a handler: suppressed-1 has no document, and the third notification
            // names a feature, not a component. Sorted by name, bolt comes before bracket.
            Assert.Equal(new ModelDoc2[] { bolt, this.bracket, this.frame, this.plate }, Tracked(manager));
        }

        [Fact]
        public void DestroyNotify2RemovesAndDisposesTheHandler()
        {
            EventManager manager = this.Start();
            DocumentEventHandler handler = manager.DocumentReactors[new Model(this.plate)];
            int modified = 0;
            manager.OnModifyNotify += (sender, e) => modified++;

            this.swApp.Close(this.plate);
            this.plate.Raise("ModifyNotify");

            Assert.False(manager.DocumentReactors.ContainsKey(new Model(this.plate)));
            // The handler is taken before the close, so this checks that the removed handler also
            // let go of its document.
            Assert.Null(handler.Document.UnsafeObject);
            Assert.Equal(0, modified);
        }

        [Fact]
        public void NoEventComesThroughAfterDispose()
        {
            EventManager manager = this.Start();
            int relayed = 0;
            manager.OnModifyNotify += (sender, e) => relayed++;
            manager.OnFileOpenNotify2 += (sender, e) => relayed++;

            manager.Dispose();
            this.plate.Raise("ModifyNotify");
            // Opening a document after Dispose must neither fire OnFileOpenNotify2 nor add a
            // handler again.
            this.swApp.Open(new PartDoc("cover.sldprt"));

            Assert.Equal(0, relayed);
            Assert.Empty(manager.DocumentReactors);
        }

        [Fact]
        public void PartHandlerAnswersOneOnlyWhenTheSelectedItemIsIgnored()
        {
            PartDocumentEventHandler handler = new PartDocumentEventHandler(new Model(this.plate));
            // With no subscriber, each notification returns 0.
            Assert.Equal(0, this.plate.Raise("NewSelectionNotify"));
            Assert.Equal(0, this.plate.Raise("UserSelectionPreNotify", 2));
            handler.OnUserSelectionPreNotify += (sender, e) => Assert.Equal(2, (int)e.SelectionType);
            // A subscriber that does not set IgnoreItem still leaves the result at 0.
            Assert.Equal(0, this.plate.Raise("UserSelectionPreNotify", 2));
            handler.OnUserSelectionPreNotify += (sender, e) => e.IgnoreItem = true;
            // Both subscribers run. The second sets IgnoreItem, and the handler then returns 1.
            Assert.Equal(1, this.plate.Raise("UserSelectionPreNotify", 2));
        }
    }
}
