using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;
using static Peltalix.Tests.NativeShapes;

namespace Peltalix.Tests
{
    public class AppTests
    {
        // The host's side: it makes the native model and calls the directed entries itself.
        [DllImport("Core")] static extern IntPtr CSharp_Peltalix_new_C5XAppModel(IntPtr gv);
        [DllImport("Core")] static extern void CSharp_Peltalix_C5XSidebarUI_Create(HandleRef ui, HandleRef whwnd);
        [DllImport("Core")] static extern bool CSharp_Peltalix_C5XSidebarUI_IsCreated(HandleRef ui);
        [DllImport("Core")] static extern void CSharp_Peltalix_C5XSidebarUI_Resize(HandleRef ui, int x, int y);
        [DllImport("Core")] static extern void CSharp_Peltalix_C5XSidebarUI_Close(HandleRef ui);
        [DllImport("Core")] static extern void CSharp_Peltalix_UiProxyBase_Open(HandleRef ui);
        [DllImport("Core")] static extern void CSharp_Peltalix_UiProxyBase_SendEvent(HandleRef ui, string name);
        [DllImport("Core")] static extern void CSharp_Peltalix_C5XModelCallbacks_OnChange(HandleRef cb, HandleRef change);

        static SWIGTYPE_p_obreren__MouseEvent MouseEvent() => new SWIGTYPE_p_obreren__MouseEvent(Marshal.AllocHGlobal(32), false);

        static SWIGTYPE_p_obreren__MouseButton__Type Button(int flags) => new SWIGTYPE_p_obreren__MouseButton__Type(Words((IntPtr)flags), false);

        static SWIGTYPE_p_int Int(int v) => new SWIGTYPE_p_int(Words((IntPtr)v), false);

        static string Where(Simulation sim) => $"{sim.GetCurrentPath().name}:{sim.GetPosition().Param()}";

        static (Path, Path, Simulation) TwoPathSimulation()
        {
            Path a = MakePath(0, 0, 0, 10, 0, 0, 10, 10, 0);
            Path b = MakePath(0, 0, 5, 0, 5, 5);
            a.name = "a";
            b.name = "b";
            var sim = new Simulation();
            sim.SetSimulatedPaths(new ObrerenVectorPathPtr { a, b });
            return (a, b, sim);
        }

        [Fact]
        public void SimulationStepsThroughTheLocationsOfBothPathsAndStopsAfterTheLast()
        {
            var (a, b, sim) = TwoPathSimulation();
            sim.Start();
            var seen = new List<string> { Where(sim) };
            while (sim.IsRunning())
            {
                sim.Step();
                seen.Add(Where(sim));
            }
            Assert.Equal(new[] { "a:0", "a:1", "a:2", "b:0", "b:1", "b:1" }, seen);
            Assert.Equal(5.0, sim.GetCurrentPathPoint().curvilinear);

            sim.Restart();
            Assert.True(sim.IsRunning());
            Assert.Equal("a:0", Where(sim));
        }

        [Fact]
        public void SimulationPositionNavigationAndSpeed()
        {
            var (a, b, sim) = TwoPathSimulation();
            sim.SetPosition(b, new PathLocation(0, 0.5));
            Assert.Equal("b:1", Where(sim));
            sim.SetPosition(b, new PathLocation(0, 0));
            Assert.False(sim.NextPrevious(false, false));
            Assert.Equal("b:0", Where(sim));
            Assert.True(sim.NextPrevious(false, true));
            Assert.Equal("a:2", Where(sim));
            Assert.False(sim.IsRunning());

            SWIGTYPE_p_int speed = Int(2);
            sim.SetSpeed(speed, 1);
            Assert.Equal(3, Marshal.ReadInt32(SWIGTYPE_p_int.getCPtr(speed).Handle));
            sim.Restart();
            sim.Step();
            Assert.Equal("b:0", Where(sim));
            SWIGTYPE_p_int fast = Int(Simulation.nbSpeedMax + 5);
            sim.SetSpeed(fast);
            Assert.Equal(Simulation.nbSpeedMax, Marshal.ReadInt32(SWIGTYPE_p_int.getCPtr(fast).Handle));
            sim.Stop();
            sim.Step();
            Assert.Equal("b:0", Where(sim));

            Assert.Throws<ArgumentNullException>(() => sim.SetSimulatedPaths(null));
            Assert.Throws<ArgumentNullException>(() => sim.SetPosition(null, new PathLocation()));
            Assert.Throws<ArgumentNullException>(() => sim.SetSpeed(null, 1));
        }

        [Fact]
        public void AppModelFromANativePointerHoldsItsMembersAndTakesPathSelections()
        {
            var model = new C5XAppModel(CSharp_Peltalix_new_C5XAppModel(IntPtr.Zero));
            Workbench wb = model.wb;
            Assert.NotNull(wb);
            Assert.NotNull(model.gv);

            var (a, b, sim) = TwoPathSimulation();
            model.simu = sim;
            model.simu.Start();
            Assert.True(sim.IsRunning());

            var sel = new PathSelection();
            sel.Add(b);
            model.OnPathSelected(sel, MouseEvent());
            Assert.Equal("b", model.wb.GetSelection().GetPath(0).name);
            model.Repaint();
            model.Draw();

            Assert.Throws<ArgumentNullException>(() => model.OnPathSelected(sel, null));
            Assert.Throws<ArgumentNullException>(() => model.SetUserTool(null));
            model.wb = null;
            Assert.Null(model.wb);
        }

        [Fact]
        public void UserToolMouseEventsAndPathSelection()
        {
            var tool = new C5XUserTool();
            var ev = MouseEvent();
            tool.OnMouseDown(ev, Button(1));
            tool.OnMouseMove(ev);
            Assert.True(tool.OnCancel());
            Assert.False(tool.OnCancel());
            tool.OnMouseDown(ev, Button(1));
            tool.OnMouseUp(ev, Button(1));
            Assert.False(tool.OnCancel());

            Workbench wb = new C5XAppModel(CSharp_Peltalix_new_C5XAppModel(IntPtr.Zero)).wb;
            tool.InitContext(wb, null);
            var (a, b, sim) = TwoPathSimulation();
            var sel = new PathSelection();
            sel.Add(a);
            tool.EnablePathSelection(false);
            tool.OnPathSelection(sel, ev, Button(1));
            Assert.Equal(0, wb.GetSelection().GetPathCount());
            tool.EnablePathSelection(true);
            tool.OnPathSelection(sel, ev, Button(1));
            Assert.Equal("a", wb.GetSelection().GetPath(0).name);

            Assert.Throws<ArgumentNullException>(() => tool.OnMouseDown(null, Button(1)));
            Assert.Throws<ArgumentNullException>(() => tool.InitContext(null, null));
        }

        class Sidebar : C5XSidebarUI
        {
            public List<string> calls = new List<string>();
            public override void Create(WrappedHWND whwnd)
            {
                calls.Add("create");
                base.Create(whwnd);
            }
            public override bool IsCreated() => base.IsCreated();
            public override void Resize(int x, int y)
            {
                calls.Add($"{x}x{y}");
                base.Resize(x, y);
            }
        }

        class Proxy : UiProxyBase
        {
            public List<string> calls = new List<string>();
            public override void Open()
            {
                calls.Add("open");
                base.Open();
            }
            public override void SendEvent(string eventName)
            {
                calls.Add(eventName);
                base.SendEvent(eventName);
            }
        }

        class Callbacks : C5XModelCallbacks
        {
            public List<Workbench.Change.EChange> changes = new List<Workbench.Change.EChange>();
            public override void OnChange(Workbench.Change change)
            {
                changes.Add(change.id);
                base.OnChange(change);
            }
        }

        [Fact]
        public void NativeEntriesReachTheManagedOverridesElseTakeTheDefault()
        {
            var ui = new Sidebar();
            HandleRef h = C5XSidebarUI.getCPtr(ui);
            CSharp_Peltalix_C5XSidebarUI_Create(h, WrappedHWND.getCPtr(new WrappedHWND()));
            Assert.True(CSharp_Peltalix_C5XSidebarUI_IsCreated(h));
            CSharp_Peltalix_C5XSidebarUI_Resize(h, 300, 200);
            Assert.Equal(new[] { "create", "300x200" }, ui.calls);
            CSharp_Peltalix_C5XSidebarUI_Close(h);
            Assert.False(ui.IsCreated());
            ui.Create(new WrappedHWND());
            ui.Exited();
            Assert.False(ui.IsCreated());
            Assert.Throws<ArgumentNullException>(() => ui.Create(null));

            var proxy = new Proxy();
            CSharp_Peltalix_UiProxyBase_Open(UiProxyBase.getCPtr(proxy));
            CSharp_Peltalix_UiProxyBase_SendEvent(UiProxyBase.getCPtr(proxy), "OnPropertyChanged_NbUndos");
            proxy.Close();
            proxy.SendUiEvent("keyevent_27");
            Assert.Equal(new[] { "open", "OnPropertyChanged_NbUndos" }, proxy.calls);

            var cb = new Callbacks();
            var change = new Workbench.Change(Workbench.Change.EChange.SelectionChanged);
            CSharp_Peltalix_C5XModelCallbacks_OnChange(C5XModelCallbacks.getCPtr(cb), Workbench.Change.getCPtr(change));
            Assert.Equal(new[] { Workbench.Change.EChange.SelectionChanged }, cb.changes);
            Assert.Throws<ArgumentNullException>(() => new C5XModelCallbacks().OnModification(null));
        }

        [Fact]
        public void PathAutoModelSelectionRangeAndRadiusFilter()
        {
            var model = new C5XAppModel(CSharp_Peltalix_new_C5XAppModel(IntPtr.Zero));
            var auto = new PathAutoModel(model.wb);
            auto.Plug(model);
            auto.PosMin = 0;
            auto.PosMax = 9;
            auto.SetSelectionRange(7, 2);
            Assert.Equal((2, 7), (auto.PosLeft, auto.PosRight));
            auto.SetSelectionRange(-3, 20);
            Assert.Equal((0, 9), (auto.PosLeft, auto.PosRight));

            auto.m_bFilterRadiusValue = 2.5;
            Assert.Equal(0, auto.GetRadiusFilter());
            auto.m_bFilterRadiusEnable = 1;
            Assert.Equal(2.5, auto.GetRadiusFilter());

            // No part faces without the kernel: the preview stays empty, and the counts say so.
            auto.ComputePreviewPaths();
            auto.SelectAll();
            Assert.Equal((0, 0, 0), (auto.GetNbSurfaces(), auto.GetNbPaths(), auto.GetNbPathsSelected()));
            auto.SaveExit();
            Assert.Throws<ArgumentNullException>(() => auto.UnPlug(null));
        }
    }
}
