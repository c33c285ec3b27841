/*
 * Exposes the CreateEdges model's settings and its create, undo, redo and reset calls to WPF
 * bindings. Each getter and setter reads or writes the model directly and keeps no copy. The
 * create, undo and redo commands clear ControlsAreEnabled before the model call and set it again
 * afterwards. They then raise change notices for the undo and redo counts, so bound counters read
 * them again from the model.
 */
using System.Windows.Input;
using System.Windows;
using Peltalix;
using DralaDex.Framework;

namespace DralaDex.ViewModels
{
    /// <summary>
    /// SelectWholePart and InvertCurrentSelection have no model call and are not assigned, so a
    /// binding to them receives null.
    /// </summary>
    public class CreateEdgesViewModel : ViewModelBase<Peltalix.CreateEdges>
    {
     
        #region Properties
        public ICommand SelectWholePartCommand
        {
            get;
            private set;
        }
        public ICommand InvertCurrentSelectionCommand
        {
            get;
            private set;
        }
        public ICommand CreateEdgesCommand
        {
            get;
            private set;
        }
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
        public ICommand DefaultCommand
        {
            get;
            private set;
        }
        /// <summary>
        /// Backing field for ControlsAreEnabled; the setter raises a notice on every write, even
        /// when the value is unchanged.
        /// </summary>
        private bool _controlsAreEnabled;
        public bool ControlsAreEnabled
        {
            get
            {
                return _controlsAreEnabled;
            }
            private set
            {
                _controlsAreEnabled = value;
                OnPropertyChanged("ControlsAreEnabled");
            }
        }

        /// <summary>
        /// Both counts are read from the model on each get; PostModelAction raises their notices
        /// after each create, undo or redo.
        /// </summary>
        public int NbUndos
        {
            get { return Model.GetNbUndos(); }
        }

        public int NbRedos
        {
            get { return Model.GetNbRedos(); }
        }

        /// <summary>
        /// These four setters write to the model but raise no change notice, so a bound view reads
        /// them again only after DefaultConfig raises its notice for all properties.
        /// </summary>
        public int AllEdges
        {
            get
            {
                return Model.GetAllEdges();
            }
            set
            {
                Model.SetAllEdges(value);
            }
        }
        public int SplLinArc
        {
            get
            {
                return Model.GetSplLinArc();
            }
            set
            {
                Model.SetSplLinArc(value);
            }
        }
        public double TChord
        {
            get
            {
                return Model.GetTChord();
            }
            set
            {
                Model.SetTChord(value);
            }
        }
        public double TolConf
        {
            get
            {
                return Model.GetTolConf();
            }
            set
            {
                Model.SetTolConf(value);
            }
        }
        #endregion

        #region Methods
        //constructor
        public CreateEdgesViewModel(Peltalix.CreateEdges model) : base(model)
        {
            CreateEdgesCommand = new DelegateCommand(DoCreateEdges);
            UndoCommand = new DelegateCommand(Undo);
            RedoCommand = new DelegateCommand(Redo);
            DefaultCommand = new DelegateCommand(DefaultConfig);
            ControlsAreEnabled = true;
        }

        private void PreModelAction()
        {
            ControlsAreEnabled = false;
        }

        /// <summary>
        /// Runs only after the model call returns; if that call throws, this step is skipped and
        /// ControlsAreEnabled stays false.
        /// </summary>
        private void PostModelAction()
        {
            ControlsAreEnabled = true;
            OnPropertyChanged("NbUndos");
            OnPropertyChanged("NbRedos");
        }

        private void DoCreateEdges()
        {
            PreModelAction();
            Model.Create();
            PostModelAction();
        }

        private void Undo()
        {
            PreModelAction();
            Model.Undo();
            PostModelAction();
        }
        private void Redo()
        {
            PreModelAction();
            Model.Redo();
            PostModelAction();
        }
        private void DefaultConfig()
        {
            Model.DefaultConfig();
            // By the WPF convention, an empty property name marks every property as changed, so
            // all bound settings and counts read the reset values back from the model.
            OnPropertyChanged("");
        }
        #endregion
    }
}
