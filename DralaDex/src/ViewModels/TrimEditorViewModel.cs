/*
 * View model for the trim editor window, wrapping a native model. Tool buttons bind to commands
 * that set the model's current command type and then announce CurrentToolState. The other commands
 * call model actions directly. Display and debug flags read and write the model on every access.
 * Undo and redo counts are re-read whenever RefreshRedoUndo announces them, which the proxy
 * triggers on mode and model change events.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Peltalix;
using DralaDex.Classes;
using DralaDex.Views; 

namespace DralaDex.ViewModels
{
    public class TrimEditorViewModel : ViewModelBase<TrimEditor>
    {
        public string CurrentToolState
        {
            get
            {
                // The enum name of the model's current command type, re-read on every get; only
                // SetCommand announces that it changed.
                return Model.GetCurrentCmdType().ToString();
            }
        }

        public string CurrentMode
        {
            get
            {
                // Nothing in this class announces this property; it is raised from the proxy when
                // CurrentModeChanged arrives.
                return Model.GetCurrentMode().ToString();
            }
        }

        public ICommand SmartEditCommand { get; private set; }
        public ICommand MovePointCommand { get; private set; }
        public ICommand InsertPointCommand { get; private set; }
        public ICommand RemovePointCommand { get; private set; }
        public ICommand RemoveLoopCommand { get; private set; }
        public ICommand MergeSplitLoopsCommand { get; private set; }
        public ICommand CutLoopCommand { get; private set; }
        public ICommand ToggleCornerCommand { get; private set; }
        public ICommand SetArcStraightCommand { get; private set; }
        public ICommand MoveMultiPointCommand { get; private set; }
        public ICommand DoCornersCommand { get; private set; }
        public ICommand DeleteCornersCommand { get; private set; }
        public ICommand RepaintGraphicsCommand { get; private set; }
        public ICommand CancelChangesCommand { get; private set; }
        public ICommand ApplyChangesCommand { get; private set; }
        public ICommand UndoCommand { get; private set; }
        public ICommand RedoCommand { get; private set; }

        public TrimEditorViewModel(TrimEditor model) : base(model)
        {
            SmartEditCommand = new DelegateCommand(DoSmartEdit);
            MovePointCommand = new DelegateCommand(DoMovePoint);
            InsertPointCommand = new DelegateCommand(DoInsertPoint);
            RemovePointCommand = new DelegateCommand(DoRemovePoint);
            RemoveLoopCommand = new DelegateCommand(DoRemoveLoop);
            MergeSplitLoopsCommand = new DelegateCommand(DoMergeSplitLoops);
            CutLoopCommand = new DelegateCommand(DoCutLoop);
            ToggleCornerCommand = new DelegateCommand(DoToggleCorner);
            SetArcStraightCommand = new DelegateCommand(DoSetArcStraight);
            // Follows the same SetCommand path as the other tool commands, written inline.
            MoveMultiPointCommand = new DelegateCommand(() => SetCommand(TrimEditor.CmdType.MoveMultiPointCmd));
            // These commands call the model directly and raise no property change here.
            DoCornersCommand = new DelegateCommand(() => Model.DoCorners());
            DeleteCornersCommand = new DelegateCommand(() => Model.DeleteCorners());
            RepaintGraphicsCommand = new DelegateCommand(() => Model.RepaintGraphics());
            // Exiting edition mode drops the changes not applied.
            CancelChangesCommand = new DelegateCommand(() => Model.ExitEditMode());
            ApplyChangesCommand = new DelegateCommand(() => Model.ApplyChanges());
            UndoCommand = new DelegateCommand(DoUndo);
            RedoCommand = new DelegateCommand(DoRedo);
        }

        /// <summary>
        /// Announces NbUndos and NbRedos so that bindings re-read both counts through their
        /// getters.
        /// </summary>
        public void RefreshRedoUndo()
        {
            Model.GetNbRedos();
            Model.GetNbUndos();
            OnPropertyChanged("NbUndos");
            OnPropertyChanged("NbRedos");
        }

        /// <summary>
        /// The flag setters pass the value straight to the model and raise no PropertyChanged, so
        /// other bindings to the same flag are not told of the change.
        /// </summary>
        public bool DrawBaseSurf
        {
            get { return Model.GetDrawBaseSurf(); }
            set { Model.SetDrawBaseSurf(value); }
        }

        public bool DisplayPoints
        {
            get { return Model.GetDisplayPoints(); }
            set { Model.SetDisplayPoints(value); }
        }

        public bool ShowOnly
        {
            get { return Model.GetShowOnly(); }
            set { Model.SetShowOnly(value); }
        }

        public bool DoTrimCorners
        {
            get { return Model.GetDoTrimCorners(); }
            set { Model.SetDoTrimCorners(value); }
        }

        public bool DebugMsgHits
        {
            get { return Model.GetDebugMsgHits(); }
            set { Model.SetDebugMsgHits(value); }
        }

        public bool DebugNumbers
        {
            get { return Model.GetDebugNumbers(); }
            set { Model.SetDebugNumbers(value); }
        }

        public bool UseKeyboardCommands
        {
            get { return Model.GetUseKeyboardCommands(); }
            set { Model.SetUseKeyboardCommands(value); }
        }

        public bool AdaptedTessMode
        {
            get { return Model.GetAdaptedTessMode(); }
            set { Model.SetAdaptedTessMode(value); }
        }

        public int NbUndos
        {
            get { return Model.GetNbUndos(); }
        }

        public int NbRedos
        {
            get { return Model.GetNbRedos(); }
        }

        /// <summary>
        /// Always Hidden, so elements bound to it stay hidden whatever the debug flags hold.
        /// </summary>
        public Visibility IsDebug {
            get { return Visibility.Hidden; }
        }

        /// <summary>
        /// Every tool command passes through here. The model is updated first, then
        /// CurrentToolState is announced so that its getter reads the new type.
        /// </summary>
        private void SetCommand(TrimEditor.CmdType command)
        {
            Model.SetCurrentCmdType(command);
            OnPropertyChanged("CurrentToolState");
        }

        private void DoSmartEdit()
        {
            SetCommand(TrimEditor.CmdType.SmartEdit);
        }

        private void DoMovePoint()
        {
            SetCommand(TrimEditor.CmdType.MovePointCmd);
        }

        private void DoInsertPoint()
        {
            SetCommand(TrimEditor.CmdType.InsertPointCmd);
        }

        private void DoRemovePoint()
        {
            SetCommand(TrimEditor.CmdType.RemovePointCmd);
        }

        private void DoRemoveLoop()
        {
            SetCommand(TrimEditor.CmdType.RemoveLoopCmd);
        }

        private void DoMergeSplitLoops()
        {
            SetCommand(TrimEditor.CmdType.MergeSplitLoopsCmd);
        }

        private void DoCutLoop()
        {
            SetCommand(TrimEditor.CmdType.CutLoopCmd);
        }

        private void DoToggleCorner()
        {
            SetCommand(TrimEditor.CmdType.ToggleCornerCmd);
        }

        private void DoSetArcStraight()
        {
            SetCommand(TrimEditor.CmdType.SetArcStraightCmd);
        }

        private void DoUndo()
        {
            // Refreshing after the model call lets bindings pick up the counts as the undo left
            // them.
            Model.Undo();
            RefreshRedoUndo();
        }

        private void DoRedo()
        {
            Model.Redo();
            RefreshRedoUndo();
        }
    }
}
