/*
 * Binds the fixture panel to the Fixture model. The preview, create and edit-layout commands call
 * the model, and the settings properties read and write fields of Fixture.cfg, reached by that
 * name rather than through Model. Each settings setter raises its own change notice. Layout state
 * is read from the model on every get, so EditLayout raises notices for IsLayoutDefined and
 * ShowErrorMessage once its model call returns.
 */
using System.Windows.Input;
using System.Windows;
using Peltalix;
using DralaDex.Framework;

namespace DralaDex.ViewModels
{
    public class FixtureViewModel : ViewModelBase<Peltalix.Fixture>
    {
        #region Properties

        /// <summary>
        /// The commands are built once in the constructor and exposed through getter-only
        /// properties, so bindings never see them replaced.
        /// </summary>
        private readonly ICommand _updatePreviewCommand;
        public ICommand UpdatePreviewCommand { get { return _updatePreviewCommand; } }
        private readonly ICommand _createFixtureCommand;
        public ICommand CreateFixtureCommand { get { return _createFixtureCommand; } }
        private readonly ICommand _editLayoutCommand;
        public ICommand EditLayoutCommand { get { return _editLayoutCommand; } }
        /// <summary>
        /// Controls a mask over the panel while EditLayout runs; the constructor sets it to Hidden.
        /// </summary>
        private Visibility _isLockMaskvisible;
        public Visibility IsLockMaskVisible
        {
            get
            {
                return _isLockMaskvisible;
            }
            set
            {
                _isLockMaskvisible = value;
                OnPropertyChanged("IsLockMaskVisible");
            }
        }

        /// <summary>
        /// Both layout properties query the model on each get and raise no notice of their own;
        /// EditLayout raises notices for both after the layout call returns.
        /// </summary>
        public Visibility ShowErrorMessage
        {
            get
            {
                //return Visibility.Hidden if the layout is defined
                return Model.IsLayoutDefined() ? Visibility.Hidden : Visibility.Visible;
            }
        }
        public bool IsLayoutDefined
        {
            get
            {
                return Model.IsLayoutDefined();
            }
        }
        /// <summary>
        /// Goes through the Model instance, while the settings below go through Fixture.cfg.
        /// </summary>
        public bool ShowHiddenOutline
        {
            get
            {
                return Model.GetShowHiddenOutline();
            }
            set
            {
                Model.SetShowHiddenOutline(value);
                OnPropertyChanged("ShowHiddenOutline");
            }
        }
        /// <summary>
        /// Each settings property below maps to one cfg field, sometimes under another name; for
        /// example, InvertSlotDirection is slotBelowOn and GapTolerance is tolerance. No range
        /// check is done here, so any value the binding converts is stored as given.
        /// </summary>
        public double GapTolerance
        {
            get
            {
                return Fixture.cfg.tolerance;  
            }
            set
            {
                Fixture.cfg.tolerance = value;
                OnPropertyChanged("GapTolerance");

            }
        }
        public bool InvertSlotDirection
        {
            get
            {
                return Fixture.cfg.slotBelowOn;
            }
            set
            {
                Fixture.cfg.slotBelowOn = value;
                OnPropertyChanged("InvertSlotDirection");

            }
        }
        /// <summary>
        /// Level values are plain ints with no bounds check in this class.
        /// </summary>
        public int InputLinesLevel
        {
            get
            {
                return Fixture.cfg.inputLinesLevel;
            }
            set
            {
                Fixture.cfg.inputLinesLevel = value;
                OnPropertyChanged("InputLinesLevel");

            }
        }
        /// <summary>
        /// The enable flags pair with level or size settings for stacked holders, nesting,
        /// assembly, free space and side chamfer. Each is an independent property, and setting a
        /// flag raises no notice for its partner.
        /// </summary>
        public bool IsStackedHoldersEnabled
        {
            get
            {
                return Fixture.cfg.stackedHoldersEnabled;
            }
            set
            {
                Fixture.cfg.stackedHoldersEnabled = value;
                OnPropertyChanged("IsStackedHoldersEnabled");

            }
        }
        public int StackedHoldersStartLevel
        {
            get
            {
                return Fixture.cfg.stackedHoldersStartLevel;

            }
            set
            {
                Fixture.cfg.stackedHoldersStartLevel = value;
                OnPropertyChanged("StackedHoldersStartLevel");

            }
        }
        public bool IsNestingEnabled
        {
            get
            {
                return Fixture.cfg.nestingEnabled;
            }
            set
            {
                Fixture.cfg.nestingEnabled = value;
                OnPropertyChanged("IsNestingEnabled");
            }
        }
        public int NestingLevel
        {
            get
            {
                return Fixture.cfg.nestingLevel;
            }
            set
            {
                Fixture.cfg.nestingLevel = value;
                OnPropertyChanged("NestingLevel");
            }
        }
        public bool IsAssemblyEnabled
        {
            get
            {
                return Fixture.cfg.assemblyEnabled;
            }
            set
            {
                Fixture.cfg.assemblyEnabled = value;
                OnPropertyChanged("IsAssemblyEnabled");

            }
        }
        public int AssemblyLevel
        {
            get
            {
                return Fixture.cfg.assemblyLevel;

            }
            set
            {
                Fixture.cfg.assemblyLevel = value;
                OnPropertyChanged("AssemblyLevel");

            }
        }
        /// <summary>
        /// Plate and slot dimensions are stored as doubles, with no unit conversion in this class.
        /// </summary>
        public double PlateThickness
        {
            get
            {
                return Fixture.cfg.plateThick;
            }
            set
            {
                Fixture.cfg.plateThick = value;
                OnPropertyChanged("PlateThickness");

            }
        }
        public double SlotFitOffset
        {
            get
            {
                return Fixture.cfg.slotFitOffset;

            }
            set
            {
                Fixture.cfg.slotFitOffset = value;
                OnPropertyChanged("SlotFitOffset");

            }
        }
        public double SlotHeight
        {
            get
            {
                return Fixture.cfg.slotHeight;

            }
            set
            {
                Fixture.cfg.slotHeight = value;
                OnPropertyChanged("SlotHeight");

            }
        }
        public bool IsFreeSpaceEnabled
        {
            get
            {
                return Fixture.cfg.freeSpaceEnabled;

            }
            set
            {
                Fixture.cfg.freeSpaceEnabled = value;
                OnPropertyChanged("IsFreeSpaceEnabled");

            }
        }
        /// <summary>
        /// Each of the four free-space values is written on its own, so a view that changes several
        /// of them raises one notice per field.
        /// </summary>
        public double FreeSpaceWidth
        {
            get
            {
                return Fixture.cfg.freeSpaceWidth;

            }
            set
            {
                Fixture.cfg.freeSpaceWidth = value;
                OnPropertyChanged("FreeSpaceWidth");

            }
        }
        public double FreeSpaceHeight
        {
            get
            {
                return Fixture.cfg.freeSpaceHeight;

            }
            set
            {
                Fixture.cfg.freeSpaceHeight = value;
                OnPropertyChanged("FreeSpaceHeight");

            }
        }
        public double FreeSpaceAngle
        {
            get
            {
                return Fixture.cfg.freeSpaceAngle;

            }
            set
            {
                Fixture.cfg.freeSpaceAngle = value;
                OnPropertyChanged("FreeSpaceAngle");

            }
        }
        public double FreeSpaceRadius
        {
            get
            {
                return Fixture.cfg.freeSpaceRadius;

            }
            set
            {
                Fixture.cfg.freeSpaceRadius = value;
                OnPropertyChanged("FreeSpaceRadius");

            }
        }
        public bool IsSideChamferEnabled
        {
            get
            {
                return Fixture.cfg.sideChamferEnabled;

            }
            set
            {
                Fixture.cfg.sideChamferEnabled = value;
                OnPropertyChanged("IsSideChamferEnabled");

            }
        }
        /// <summary>
        /// The two chamfer distances are separate cfg fields, sideChamferDistToBorder and
        /// sideChamferDistToFloor, given longer names here for the bindings.
        /// </summary>
        public double SideChamferDistanceToBorder
        {
            get
            {
                return Fixture.cfg.sideChamferDistToBorder;

            }
            set
            {
                Fixture.cfg.sideChamferDistToBorder = value;
                OnPropertyChanged("SideChamferDistanceToBorder");

            }
        }
        public double SideChamferDistanceToFloor
        {
            get
            {
                return Fixture.cfg.sideChamferDistToFloor;

            }
            set
            {
                Fixture.cfg.sideChamferDistToFloor = value;
                OnPropertyChanged("SideChamferDistanceToFloor");

            }
        }
        #endregion

        #region Methods
        //constructor
        public FixtureViewModel(Peltalix.Fixture model) : base(model)
        {
            // Update Preview asks the model to rebuild holders and Create Fixture asks it to build
            // geometry; neither raises a change notice here.
            _updatePreviewCommand = new DelegateCommand(() =>
            {
                Model.BuildHolders();
            });

            _createFixtureCommand = new DelegateCommand(() =>
            {
                Model.CreateGeometry();
            });

            _editLayoutCommand = new DelegateCommand(EditLayout);

            // Set on the field rather than the property, so no notice is raised during
            // construction.
            _isLockMaskvisible = Visibility.Hidden;

        }
        /// <summary>
        /// The mask is set Visible before the model call and Hidden after it; if EditLayout throws,
        /// the mask stays Visible and the layout notices below are not raised.
        /// </summary>
        private void EditLayout()
        {
            IsLockMaskVisible = Visibility.Visible;
            Model.EditLayout();
            IsLockMaskVisible = Visibility.Hidden;

            // The layout may have changed during editing, so both layout properties are announced
            // again and their bindings query the model.
            OnPropertyChanged("IsLayoutDefined");
            OnPropertyChanged("ShowErrorMessage");
        }

        #endregion
    }
}
