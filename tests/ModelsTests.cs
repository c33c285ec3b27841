/*
 * Exercises the plug-in's model proxies and its multipart upload helper through the host's native
 * objects. The model tests check static configuration sharing, getter and setter round trips, mode
 * switches, and undo/redo counters traced step by step. The upload tests start a one-request
 * loopback HttpListener on a background task, post fields and a file through
 * UploadFile.UploadFiles, then parse the captured body back into its parts.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Peltalix.FilesHandler;
using Xunit;

namespace Peltalix.Tests
{
    public class ModelsTests
    {
        // The plug-in's proxies wrap the host's native pointer without ownership.
        static IntPtr Ptr(Fixture m) => Fixture.getCPtr(m).Handle;
        static IntPtr Ptr(JuncSurf m) => JuncSurf.getCPtr(m).Handle;
        static IntPtr Ptr(TrimEditor m) => TrimEditor.getCPtr(m).Handle;
        static IntPtr Ptr(CreateEdges m) => CreateEdges.getCPtr(m).Handle;

        [Fact]
        public void FixtureSharesItsConfigurationAndBuildsOnADefinedLayout()
        {
            // The second argument false builds a non-owning proxy over the handle of a freshly
            // created Fixture.
            var fixture = (Fixture)Activator.CreateInstance(typeof(Fixture), Ptr(Fixture.New()), false);
            // cfg is static, so this assignment is seen by every Fixture and by the other tests
            // that set it.
            Fixture.cfg = new FixtureCfg { plateThick = 12.5, nestingEnabled = true, nestingLevel = 3 };
            // Setting a member through the getter sticks, so the test expects cfg to expose live
            // state rather than a fresh copy on each read.
            Fixture.cfg.tolerance = 0.2;
            Assert.Equal(12.5, Fixture.cfg.plateThick);
            Assert.True(Fixture.cfg.nestingEnabled);
            Assert.Equal(3, Fixture.cfg.nestingLevel);
            Assert.Equal(0.2, Fixture.cfg.tolerance);

            fixture.SetShowHiddenOutline(true);
            Assert.True(fixture.GetShowHiddenOutline());
            // The boolean setter is stored in the configuration as the integer 1.
            Assert.Equal(1, Fixture.cfg.showHiddenOutline);

            // The layout starts undefined and only EditLayout defines it; the two build calls are
            // checked only for not throwing.
            Assert.False(fixture.IsLayoutDefined());
            fixture.EditLayout();
            Assert.True(fixture.IsLayoutDefined());
            fixture.BuildHolders();
            fixture.CreateGeometry();
        }

        [Fact]
        public void FixtureConfigurationIsCopiedWhenSet()
        {
            var cfg = new FixtureCfg { slotHeight = 7 };
            Fixture.cfg = cfg;
            // Assignment copies the object, so this later change to the local instance must not
            // reach Fixture.cfg, which keeps 7.
            cfg.slotHeight = 9;
            Assert.Equal(7, Fixture.cfg.slotHeight);
        }

        [Fact]
        public void FixtureErrorsWithoutLayoutOrConfiguration()
        {
            var fixture = Fixture.New();
            // Without a layout, both build steps are expected to return quietly and still leave
            // the layout undefined.
            fixture.BuildHolders();
            fixture.CreateGeometry();
            Assert.False(fixture.IsLayoutDefined());
            Assert.Throws<ArgumentNullException>(() => Fixture.cfg = null);
            Assert.Throws<ArgumentNullException>(() => FixtureCfg.Do(null, Fixture.cfg));
        }

        [Fact]
        public void JuncSurfKeepsModesAndCountsCornerActions()
        {
            var js = (JuncSurf)Activator.CreateInstance(typeof(JuncSurf), Ptr(JuncSurf.New()), false);
            js.SetCurrentModeType(JuncSurf.ModeType.CornerMode);
            js.SetPreview(1);
            js.SetTangMode(2);
            Assert.Equal(JuncSurf.ModeType.CornerMode, js.GetCurrentModeType());
            Assert.Equal(1, js.GetPreview());
            Assert.Equal(2, js.GetTangMode());

            // Undo with empty history is a no-op and the count stays 0.
            js.Undo();
            Assert.Equal(0, js.GetNbUndos());
            js.CreateCorners();
            js.DeleteCorners();
            js.Undo();
            // Create and Delete push two entries; one Undo leaves 1 undo and 1 redo.
            Assert.Equal((1, 1), (js.GetNbUndos(), js.GetNbRedos()));
            js.Redo();
            // Redo moves the entry back, giving 2 and 0.
            Assert.Equal((2, 0), (js.GetNbUndos(), js.GetNbRedos()));
            js.Undo();
            // After the Undo (1,1), a new action pushes an entry and discards the redo, giving 2
            // and 0.
            js.CreateCorners();
            Assert.Equal((2, 0), (js.GetNbUndos(), js.GetNbRedos()));

            js.OnUiEvent("keyevent_90");
            Assert.Throws<ArgumentNullException>(() => js.OnUiEvent(null));
        }

        [Fact]
        public void TrimEditorEditsInEditionModeUntilAppliedOrLeft()
        {
            var te = (TrimEditor)Activator.CreateInstance(typeof(TrimEditor), Ptr(TrimEditor.New()), false);
            te.SetCurrentCmdType(TrimEditor.CmdType.SmartEdit);
            te.SetShowOnly(true);
            Assert.Equal(TrimEditor.CmdType.SmartEdit, te.GetCurrentCmdType());
            Assert.True(te.GetShowOnly());
            // A fresh editor starts in SelectionMode.
            Assert.Equal(TrimEditor.CurrentMode.SelectionMode, te.GetCurrentMode());

            // Any corner action switches to EditionMode; Do, Delete and Undo leave 1 undo and 1
            // redo.
            te.DoCorners();
            te.DeleteCorners();
            te.Undo();
            Assert.Equal(TrimEditor.CurrentMode.EditionMode, te.GetCurrentMode());
            Assert.Equal((1, 1), (te.GetNbUndos(), te.GetNbRedos()));
            // Applying returns to SelectionMode and clears both counters.
            te.ApplyChanges();
            Assert.Equal(TrimEditor.CurrentMode.SelectionMode, te.GetCurrentMode());
            Assert.Equal((0, 0), (te.GetNbUndos(), te.GetNbRedos()));

            te.DoCorners();
            // Leaving edit mode also drops the history, so no undo survives.
            te.ExitEditMode();
            Assert.Equal(TrimEditor.CurrentMode.SelectionMode, te.GetCurrentMode());
            Assert.Equal(0, te.GetNbUndos());
            Assert.Throws<ArgumentNullException>(() => te.OnUiEvent(null));
        }

        [Fact]
        public void CreateEdgesCountsCreationsAndRestoresDefaults()
        {
            var ce = (CreateEdges)Activator.CreateInstance(typeof(CreateEdges), Ptr(CreateEdges.New()), false);
            // Defaults are captured so DefaultConfig can be checked against them later.
            double chord = ce.GetTChord(), tol = ce.GetTolConf();
            ce.SetAllEdges(1);
            ce.SetSplLinArc(2);
            ce.SetTChord(chord * 3);
            ce.SetTolConf(tol * 3);
            Assert.Equal((1, 2, chord * 3, tol * 3), (ce.GetAllEdges(), ce.GetSplLinArc(), ce.GetTChord(), ce.GetTolConf()));

            ce.Create();
            ce.Create();
            ce.Undo();
            Assert.Equal((1, 1), (ce.GetNbUndos(), ce.GetNbRedos()));
            ce.Redo();
            // The second Redo has nothing left to redo, so the counts stay at 2 and 0.
            ce.Redo();
            Assert.Equal((2, 0), (ce.GetNbUndos(), ce.GetNbRedos()));

            // Only the settings reset to defaults; the history keeps its 2 undos.
            ce.DefaultConfig();
            Assert.Equal((0, 0, chord, tol), (ce.GetAllEdges(), ce.GetSplLinArc(), ce.GetTChord(), ce.GetTolConf()));
            Assert.Equal(2, ce.GetNbUndos());
        }

        static int FreePort()
        {
            // Port 0 lets the OS pick a free loopback port, which is read and then released for
            // the caller to bind.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public async Task UploadFilesPostsFieldsAndFileAsMultipartForm()
        {
            int port = FreePort();
            using var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            string contentType = null, body = null;
            // The server handles exactly one request and captures its content type and body for
            // the assertions below.
            Task server = Task.Run(() =>
            {
                // GetContext blocks until the upload arrives.
                HttpListenerContext ctx = listener.GetContext();
                contentType = ctx.Request.ContentType;
                using (var reader = new StreamReader(ctx.Request.InputStream)) body = reader.ReadToEnd();
                byte[] reply = Encoding.UTF8.GetBytes("Okay\r\n");
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            });

            var fields = new NameValueCollection { { "uiid", "u-42" }, { "message", "It works" } };
            var file = new UploadFile { ContentType = "application/octet-stream", Filename = "log.txt", Name = "at", Stream = new MemoryStream(Encoding.UTF8.GetBytes("file body")) };
            // The call is synchronous and returns the raw response bytes, compared with the reply
            // written above.
            byte[] response = UploadFile.UploadFiles($"http://127.0.0.1:{port}/submit.php", new List<UploadFile> { file }, fields);
            // WaitAsync throws TimeoutException if the server task has not finished within 10
            // seconds.
            await server.WaitAsync(TimeSpan.FromSeconds(10));

            Assert.Equal("Okay\r\n", Encoding.UTF8.GetString(response));
            Assert.StartsWith("multipart/form-data", contentType);
            // The boundary is taken from the Content-Type header and stripped of optional quotes.
            string boundary = contentType.Split("boundary=")[1].Trim('"');
            // Splitting on "--boundary" yields an empty preamble first and the closing "--" piece
            // last, both skipped; each part is then split at its first blank line into headers and
            // body, so the two fields come first, in collection order, and the file comes last.
            var parts = body.Split("--" + boundary).Skip(1).SkipLast(1)
                .Select(p => p.Trim('\r', '\n').Split("\r\n\r\n", 2)).ToList();
            Assert.Equal(3, parts.Count);
            Assert.Equal(("Content-Disposition: form-data; name=\"uiid\"", "u-42"), (parts[0][0], parts[0][1]));
            Assert.Equal(("Content-Disposition: form-data; name=\"message\"", "It works"), (parts[1][0], parts[1][1]));
            Assert.Contains("Content-Type: application/octet-stream", parts[2][0]);
            Assert.Contains("Content-Disposition: form-data; name=\"at\"; filename=\"log.txt\"", parts[2][0]);
            Assert.Equal("file body", parts[2][1]);
        }

        [Fact]
        public void UploadFilesToAnUnreachableUrlThrows()
        {
            // Nothing listens on the freshly released port, so the refused connection surfaces
            // from the synchronous call as HttpRequestException.
            Assert.Throws<HttpRequestException>(() =>
                UploadFile.UploadFiles($"http://127.0.0.1:{FreePort()}/", new List<UploadFile>(), new NameValueCollection { { "a", "b" } }));
        }
    }
}
