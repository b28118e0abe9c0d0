/*
 * Tests the AxPXV_Control wrapper against a stub component that the constructor attaches to it.
 * Each test checks that calls on the control reach the stub and that the results come back,
 * covering opening documents, navigation, zoom, panes, undo and redo, printing, event listening
 * and the OnEvent handler list. xUnit makes a new instance for each fact, so every test starts
 * with a fresh control and stub. Several facts read test.pdf and expect it to have four pages and
 * a named destination "intro" that leads to page index 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxPDFXEdit;
using PDFXEdit;
using Xunit;

namespace Tests
{
    public class AxPXV_ControlTests
    {
        /// <summary>
        /// The path is built from the base directory, not the working directory, so test.pdf must
        /// sit beside the test assembly.
        /// </summary>
        private static readonly string TestPdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.pdf");

        private readonly AxPXV_Control control = new AxPXV_Control();
        /// <summary>
        /// The stub's IdOf turns event and pane names into the numeric ids that the control's "2"
        /// overloads take. Its PrintedPages and AppendBlankPages let tests check and change state
        /// without going through the control.
        /// </summary>
        private readonly Stubs.PXV_Control component = new Stubs.PXV_Control();

        public AxPXV_ControlTests()
        {
            // The stub must be attached before any member is used, because an unattached control
            // throws InvalidActiveXStateException.
            component.AttachTo(control);
        }

        [Fact]
        public void AttachingGivesTheControlItsComponent()
        {
            AxPXV_Control unattached = new AxPXV_Control();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => unattached.HasDoc);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => unattached.IsEventListening2(1));

            new Stubs.PXV_Control().AttachTo(unattached);
            Assert.False(unattached.HasDoc);
            Assert.False(unattached.IsEventListening2(1));
        }

        [Fact]
        public void OpeningReadsTheDocument()
        {
            control.OpenDocFromPath(TestPdf);
            Assert.True(control.HasDoc);
            Assert.Equal(TestPdf, control.Src);
            // PagesCount counts pages, but navigation uses zero-based indexes, so four pages give
            // a last page of 3.
            Assert.Equal(4u, control.PagesCount);
            Assert.NotNull(control.Doc);

            using (FileStream stream = File.OpenRead(TestPdf))
            {
                // The blank document is created first so that opening from the stream replaces an
                // existing document. Src is then empty because no path is known.
                control.CreateNewBlankDoc(595, 842, 2);
                control.OpenDocFrom(stream);
            }
            Assert.Equal("", control.Src);
            Assert.Equal(4u, control.PagesCount);

            control.CreateNewBlankDoc(595, 842, 3);
            Assert.Equal(3u, control.PagesCount);
        }

        [Fact]
        public void NavigationLandsOnTheExpectedPages()
        {
            control.OpenDocFromPath(TestPdf);
            control.GoToLastPage();
            Assert.Equal(3u, control.CurrentPage);
            control.GoToPrevPage();
            Assert.Equal(2u, control.CurrentPage);
            control.GoToNamedDestination("intro");
            Assert.Equal(1u, control.CurrentPage);
            // PXC_Destination page numbers are zero-based, so 0 is the first page. GoBack then
            // returns to index 1, the page the named destination reached.
            PXC_Destination destination = new PXC_Destination { nPageNum = 0 };
            control.GoToDestination(ref destination);
            Assert.Equal(0u, control.CurrentPage);
            control.GoBack();
            Assert.Equal(1u, control.CurrentPage);
        }

        [Fact]
        public void ZoomingMovesTheLevel()
        {
            control.SetZoom(PXV_ZoomMode.ZoomMode_Level, 100);
            control.ZoomIn();
            // ZoomIn moves from 100 to 125 and ZoomOut returns to 100. Both are compared to six
            // decimal places.
            Assert.Equal(125, control.ZoomLevel, 6);
            control.ZoomOut();
            Assert.Equal(100, control.ZoomLevel, 6);
            Assert.True(control.CanZoomIn);
            control.SetZoom(PXV_ZoomMode.ZoomMode_Level, 6400);
            // At 6400, CanZoomIn turns false.
            Assert.False(control.CanZoomIn);
        }

        [Fact]
        public void PanesAreShownAndHiddenByNameAndNumber()
        {
            control.ShowPane("bookmarks", true);
            // The name and the id address the same pane. Showing it by name is read back through
            // the id overload, and hiding it by id is read back by name, as 1 or 0.
            Assert.Equal(1, control.GetPaneVisibility2(component.IdOf("bookmarks")));
            control.ShowPane2(component.IdOf("bookmarks"), false);
            Assert.Equal(0, control.GetPaneVisibility("bookmarks"));
        }

        [Fact]
        public void UndoAndRedoTakeAnEditBackAndAgain()
        {
            control.CreateNewBlankDoc(595, 842, 2);
            // The pages are added on the stub directly, yet Undo through the control still takes
            // them back: 2 + 3 = 5 pages, then back to 2.
            component.AppendBlankPages(3);
            Assert.Equal(5u, control.PagesCount);
            Assert.True(control.CanUndo);

            control.Undo();
            Assert.Equal(2u, control.PagesCount);
            // After one Undo, CanUndo is false, so creating the blank document is not itself an
            // undoable step.
            Assert.False(control.CanUndo);
            Assert.True(control.CanRedo);

            control.Redo();
            Assert.Equal(5u, control.PagesCount);
            Assert.False(control.CanRedo);
        }

        [Fact]
        public void PrintPagesPrintsTheRange()
        {
            control.OpenDocFromPath(TestPdf);
            control.PrintPages(1, 2);
            Assert.Equal(new uint[] { 1, 2 }, component.PrintedPages);
        }

        [Fact]
        public void OnEventGetsTheListenedEventsOnly()
        {
            List<int> received = new List<int>();
            control.OnEvent += (sender, e) => received.Add(e.nEventID);
            // Only document.opened is enabled, so the page change from GoToLastPage must not reach
            // the handler.
            control.EnableEventListening("document.opened");
            control.OpenDocFromPath(TestPdf);
            control.GoToLastPage();
            Assert.Equal(new[] { component.IdOf("document.opened") }, received);
        }

        [Fact]
        public void SetLicKeyIsRefused()
        {
            Assert.False(control.SetLicKey("any key"));
        }

        [Fact]
        public void OpenFailuresAreWrappedOnlyInTheOneArgumentForms()
        {
            // A unique temp name keeps runs apart, and the finally block deletes the file even
            // when an assertion fails.
            string notPdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(notPdf, "not a PDF");
            try
            {
                // The one-argument forms throw TargetInvocationException around the failure.
                // Passing an explicit null second argument throws the inner exception directly,
                // and comparing the types shows both forms hit the same failure.
                TargetInvocationException wrapped = Assert.Throws<TargetInvocationException>(() => control.OpenDocFromPath(notPdf));
                Exception direct = Record.Exception(() => control.OpenDocFromPath(notPdf, null));
                Assert.Equal(wrapped.InnerException.GetType(), direct.GetType());

                wrapped = Assert.Throws<TargetInvocationException>(() => control.OpenDocFrom("not a stream"));
                Assert.IsType<ArgumentException>(wrapped.InnerException);
                Assert.Throws<ArgumentException>(() => control.OpenDocFrom("not a stream", null));
                // After the failed opens, no document is loaded.
                Assert.False(control.HasDoc);
            }
            finally
            {
                File.Delete(notPdf);
            }
        }

        [Fact]
        public void EventListeningIsTurnedOnByDefaultAndOffWithFalse()
        {
            control.EnableEventListening("page.changed");
            Assert.True(control.IsEventListening("page.changed"));
            // Leaving out the second argument turns listening on, and false turns it off, for both
            // the name and the id forms.
            control.EnableEventListening("page.changed", false);
            Assert.False(control.IsEventListening("page.changed"));

            control.EnableEventListening2(7);
            Assert.True(control.IsEventListening2(7));
            control.EnableEventListening2(7, false);
            Assert.False(control.IsEventListening2(7));
        }

        [Fact]
        public void OnEventHandlersAreAddedAndRemovedOneAtATime()
        {
            int calls = 0;
            _IPXV_ControlEvents_OnEventEventHandler handler = (sender, e) => calls++;
            control.EnableEventListening("document.opened");

            // Adding the same delegate twice registers it twice, so one opened event counts 2.
            // Each removal drops one copy, and once none remain the count stays at 3.
            control.OnEvent += handler;
            control.OnEvent += handler;
            control.CreateNewBlankDoc(595, 842, 1);
            Assert.Equal(2, calls);

            control.OnEvent -= handler;
            control.CreateNewBlankDoc(595, 842, 1);
            Assert.Equal(3, calls);

            control.OnEvent -= handler;
            control.CreateNewBlankDoc(595, 842, 1);
            Assert.Equal(3, calls);
        }
    }
}
