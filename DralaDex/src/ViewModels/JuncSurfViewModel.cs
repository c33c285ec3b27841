/*
 * Binds the JuncSurf panel to the JuncSurf model. Commands run undo, redo, and corner creation and
 * deletion, and switch the tool mode, while the integer settings pass straight through to the
 * model. Apart from IsDebug, every value is read from the model on each get, so the class keeps no
 * state and only raises change notices. The setters for ExtMode, ShowInteriorEdges and TangMode
 * also ask the model to update its preview. ModelChanged, which JuncSurfUIProxy calls on a
 * ModelChanged event, announces the properties that can change without a setter here.
 */
using System.Windows.Input;
using System.Windows;
using Peltalix;
using DralaDex.Framework;

namespace DralaDex.ViewModels
{
    /// <summary>
    /// The constructor assigns the commands to the Undo, Redo and mode methods and to the model's
    /// corner calls.
    /// </summary>
    public class JuncSurfViewModel : ViewModelBase<Peltalix.JuncSurf>
    {
        #region Properties
        public ICommand UndoCommand
        {
            get;
            private set;
        }
        public ICommand RedoCommand
        {
            get;
            private set;
        }
        public ICommand CreateCornersCommand
        {
            get;
            private set;
        }
        public ICommand DeleteCornersCommand
        {
            get;
            private set;
        }
        public ICommand SetManualModeCommand
        {
            get;
            private set;
        }
        public ICommand SetAutoModeCommand
        {
            get;
            private set;
        }
        public ICommand SetCornerModeCommand
        {
            get;
            private set;
        }

        public JuncSurfViewModel(Peltalix.JuncSurf model)
            : base(model)
        {
            UndoCommand = new DelegateCommand(Undo);
            RedoCommand = new DelegateCommand(Redo);
            // Corner creation and deletion call the model directly and raise no notice here; after
            // them, the counts refresh through ModelChanged.
            CreateCornersCommand = new DelegateCommand(() => Model.CreateCorners());
            DeleteCornersCommand = new DelegateCommand(() => Model.DeleteCorners());
            SetManualModeCommand = new DelegateCommand(SetManualMode);
            SetAutoModeCommand = new DelegateCommand(SetAutoMode);
            SetCornerModeCommand = new DelegateCommand(SetCornerMode);
        }

        /// <summary>
        /// Undo and Redo refresh only the two counters; the mode and edge properties are refreshed
        /// by ModelChanged.
        /// </summary>
        private void Undo()
        {
            Model.Undo();
            RefreshRedoUndo();
        }
        private void Redo()
        {
            Model.Redo();
            RefreshRedoUndo();
        }

        /// <summary>
        /// The mode commands go through the private CurrentModeType setter, which writes to the
        /// model and announces EnableInteriorEdge again, since that flag depends on ManualMode.
        /// </summary>
        private void SetManualMode()
        {
            CurrentModeType = JuncSurf.ModeType.ManualMode;
        }

        private void SetAutoMode()
        {
            CurrentModeType = JuncSurf.ModeType.AutoMode;
        }

        private void SetCornerMode()
        {
            CurrentModeType = JuncSurf.ModeType.CornerMode;
        }

        /// <summary>
        /// Text form of the mode enum from ToString, for example ManualMode.
        /// </summary>
        public string CurrentToolState
        {
            get
            {
                return Model.GetCurrentModeType().ToString();
            }
        }

        public int NbUndos { get { return Model.GetNbUndos(); } }
        public int NbRedos { get { return Model.GetNbRedos(); } } 

        /// <summary>
        /// Announces the counters, ExtMode, TangMode and the mode-dependent flags; EdgeMode,
        /// Preview and the other settings are not included.
        /// </summary>
        public void ModelChanged()
        {
            OnPropertyChanged("NbUndos");
            OnPropertyChanged("NbRedos");
            OnPropertyChanged("ExtMode");
            OnPropertyChanged("TangMode");
            OnPropertyChanged("CurrentModeType");
            OnPropertyChanged("EnableInteriorEdge");
        }

        public void RefreshRedoUndo()
        {
            OnPropertyChanged("NbUndos");
            OnPropertyChanged("NbRedos");
        }

        /// <summary>
        /// Private, so views change the mode only through the three Set...Mode commands.
        /// </summary>
        private JuncSurf.ModeType CurrentModeType
        {
            get
            {
                return Model.GetCurrentModeType();
            }
            set
            {
                Model.SetCurrentModeType(value);
                OnPropertyChanged("CurrentModeType");
                OnPropertyChanged("EnableInteriorEdge");
            }
        }

        /// <summary>
        /// Setting ExtMode, ShowInteriorEdges or TangMode asks the model to update its preview
        /// right after the write and before the notice is raised.
        /// </summary>
        public int ExtMode
        {
            get
            {
                return Model.GetExtMode();
            }
            set
            {
                Model.SetExtMode(value);
                Model.UpdatePreview();
                OnPropertyChanged("ExtMode");
            }
        }

        /// <summary>
        /// Preview, DynamicEdgeUpdate and BrkCurvCorn are written without a preview update.
        /// </summary>
        public int Preview
        {
            get
            {
                return Model.GetPreview();
            }
            set
            {
                Model.SetPreview(value);
                OnPropertyChanged("Preview");
            }
        }

        /// <summary>
        /// EdgeMode drives both derived flags below, so its setter announces them as well.
        /// </summary>
        public int EdgeMode
        {
            get
            {
                return Model.GetEdgeMode();
            }
            set
            {
                Model.SetEdgeMode(value);
                OnPropertyChanged("EdgeMode");
                OnPropertyChanged("EnableInteriorEdge");
                OnPropertyChanged("ToggleCornerModeVisible");
            }
        }

        //Returns true if the interior edge options apply
        //to the current edge mode and tool mode.
        public bool EnableInteriorEdge
        {
            get
            {
                // Example: EdgeMode 0 in AutoMode gives false, EdgeMode 0 in ManualMode gives
                // true, and any non-zero EdgeMode gives true in every mode.
                return (EdgeMode != 0 || this.CurrentModeType == JuncSurf.ModeType.ManualMode);
            }
        }

        public bool ToggleCornerModeVisible
        {
            get
            {
                // True only when EdgeMode is 0, the one case in which EnableInteriorEdge depends
                // on the mode.
                return EdgeMode == 0;
            }
        }

        public int ShowInteriorEdges
        {
            get
            {
                return Model.GetShowInteriorEdges();
            }
            set
            {
                Model.SetShowInteriorEdges(value);
                Model.UpdatePreview();
                OnPropertyChanged("ShowInteriorEdges");
            }
        }

        public int DynamicEdgeUpdate
        {
            get
            {
                return Model.GetDynamicEdgeUpdate();
            }
            set
            {
                Model.SetDynamicEdgeUpdate(value);
                OnPropertyChanged("DynamicEdgeUpdate");
            }
        }

        public int TangMode
        {
            get
            {
                return Model.GetTangMode();
            }
            set
            {
                Model.SetTangMode(value);
                Model.UpdatePreview();
                OnPropertyChanged("TangMode");
            }
        }
        public int BrkCurvCorn
        {
            get
            {
                return Model.GetBrkCurvCorn();
            }
            set
            {
                Model.SetBrkCurvCorn(value);
                OnPropertyChanged("BrkCurvCorn");
            }
        }

        /// <summary>
        /// Always Hidden, so anything bound to it stays hidden.
        /// </summary>
        public Visibility IsDebug
        {
            get
            {
                return Visibility.Hidden;
            }
        }
        #endregion
    }
}
