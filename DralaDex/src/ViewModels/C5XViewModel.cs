using Peltalix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Threading;
using DralaDex.Framework;
using DralaDex.Classes;

namespace DralaDex.ViewModels
{
    /// <summary>
    /// ViewModel for the C5X Plugin sidebar
    /// </summary>
    public class C5XViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Properties
        /// </summary>
        #region Properties
        //Reference the model of the user control
        private readonly C5XAppModel _model;

        //References
        private readonly PathDatabase _pathDb;

        //Path groups
        private List<PathGroup> _pathGroups = new List<PathGroup>();

        #region Event
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void OnPropertyChanged(string propertyName)
        {
            // Copy to a temporary variable to be thread-safe.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Simulation variables
        /// </summary>
        #region Simulation variables

        public bool SimuUseAllPaths { get; set; }
        public bool SimuSmoothPath { get; set; }

        /// <summary>
        /// Timer interval in milliseconds at multiplier 1; the multiplier divides it, so 1 gives
        /// 100 ms per step and 5 gives 20 ms.
        /// </summary>
        private const int BaseSpeedTick = 100;
        /// <summary>
        /// Derived from the timer rather than stored, so it reads back whatever interval was last
        /// set. Integer division applies both ways: a value of 3 sets 33 ms, and 100 / 33 reads
        /// back as 3.
        /// </summary>
        public int Multiplier
        {
            get {
                // Only the milliseconds component is read, which covers every interval the setter
                // can produce since BaseSpeedTick is under one second.
                int tick = _simulationTimer.Interval.Milliseconds;
                return BaseSpeedTick / tick;
            }
            set
            { 
                // A value of zero throws DivideByZeroException; the increment and decrement
                // commands keep the value within 1 to 5.
                _simulationTimer.Interval =
                    new TimeSpan(0, 0, 0, 0, BaseSpeedTick / value);
            }
        }

        private DispatcherTimer _simulationTimer = new DispatcherTimer();
        public ICommand StartSimulationCommand { get; private set; }
        public ICommand PauseSimulationCommand { get; private set; }
        public ICommand StopSimulationCommand { get; private set; }
        public ICommand IncrementMultiplierCommand { get; private set; }
        public ICommand DecrementMultiplierCommand { get; private set; }

        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public C5XViewModel(C5XAppModel model)
        {         
            // The model has to be assigned before the path database is taken from its workbench,
            // which the chained assignment guarantees.
            _pathDb = (_model = model).wb.GetPathDB();
            // Simulation commands and the timer are set up before the first refresh so that
            // bindings find them non-null.
            InitParts();

            //Setup paths's view model
            Path.BoundViewModel = this;

            //Refresh the list views
            RefreshPathGroups();
        }

        /// <summary>
        /// Repaints the CAD view GL
        /// </summary>
        public void RefreshGlView()
        {
            _model.Repaint();
        }

        private void InitParts()
        {
            //Initialize the simulation system and command binding
            InitSimu();
        }

        #region Path management
        private void RefreshPathGroups()
        {
            _pathGroups = new List<PathGroup>();
            // Static state shared by every PathGroup; each refresh overwrites it, so only the most
            // recently built view model's database is in effect.
            PathGroup.PathDb = _pathDb;

            //Reset the list of paths
            PathGroup.UuidToPath = new Dictionary<string, Path>();

            //Add all groups
            for (int i = 0; i < _pathDb.GetNbGroups(); i++)
            {
                var group = _pathDb.GetGroup(i);
                _pathGroups.Add(group);
            }

            // A new list instance is raised under the property name so that bound list views
            // rebind to it.
            OnPropertyChanged("PathGroups");
        }

        public void CreatePathGroup(string name)
        {
            var ng = _pathDb.NewGroup(name);
            _pathDb.AddGroup(ng);
            RefreshPathGroups();
        }

        public void CreatePath(string name)
        {
            var np = _pathDb.NewPath(name);
            _pathDb.AddPath(np);
            RefreshPathGroups();
        }

        public void AddPathToGroup(PathGroup pg, Path p)
        {
            // The group stores a reference by id rather than the path itself; the refresh
            // afterwards rebuilds the exposed groups.
            pg.paths.Add(new PathGroup.PathRef(p.id));
            RefreshPathGroups();
        }


        /// <summary>
        /// Returns all path groups including potential sub-groups
        /// of the machine program.
        /// </summary>
        public List<PathGroup> PathGroups
        {
            get {return _pathGroups;}
        }

        /// <summary>
        /// Builds the list of paths that have not been assigned to a group yet
        /// </summary>
        public List<Path> UnassignedPaths
        {
            // Rebuilt on every read by querying the database, with no caching. A path that belongs
            // to several groups still counts as assigned once.
            get
            {
                var toReturn = new List<Path>();
                var assignedPaths = new List<Path>();

                //Builds a list of paths assigned to a group
                for (int i = 0; i < _pathDb.GetNbGroups(); i++)
                {
                    var pg = _pathDb.GetGroup(i);
                    assignedPaths.AddRange(pg.PathList);
                }

                for (int i = 0; i < _pathDb.GetNbPaths(); i++)
                {
                    var p = _pathDb.GetPath(i);
                    // List.Contains uses the equality of the Path wrapper objects returned by the
                    // database.
                    if(!assignedPaths.Contains(p))
                        toReturn.Add(p);
                }

                return toReturn;
            }
        }

        /// <summary>
        /// Returns the name of the current path
        /// </summary>
        public string CurrentPathName { 
            get { 
                var p = _model.wb.GetCurrentPath();
                // An empty string is returned when there is no current path, so the bound field is
                // cleared rather than given null.
                return p == null ? "" : p.Name;
            }
        }
        #endregion

        #region Simulation properties and methods

        #region Command bindings
        private void InitSimu()
        {
            //Command bindings
            StartSimulationCommand = new DelegateCommand(StartSimulation);
            StopSimulationCommand = new DelegateCommand(StopSimulation);
            PauseSimulationCommand = new DelegateCommand(PauseSimulation);
            IncrementMultiplierCommand = new DelegateCommand(IncrementMultiplier);
            DecrementMultiplierCommand = new DelegateCommand(DecrementMultiplier);

            //Some defaults options
            SimuSmoothPath = true;
            // Sets the initial interval to 100 ms through the property setter; this must happen
            // before the timer is first started.
            Multiplier = 1; 
            _simulationTimer.Tick += new EventHandler(simulationTimer_Tick);
        }

        private void PauseSimulation()
        {
            _simulationTimer.Stop();
        }

        private void IncrementMultiplier()
        {
            // Upper bound of 5, giving a 20 ms tick. Raising the cap towards 100 would bring
            // intervals of 1 ms, and anything above 100 would divide down to zero.
            if (Multiplier == 5)
                return;

            Multiplier++;
            OnPropertyChanged("Multiplier");
        }

        private void DecrementMultiplier()
        {
            // Lower bound of 1 keeps the setter from dividing by zero.
            if (Multiplier == 1)
                return;

            Multiplier--;
            OnPropertyChanged("Multiplier");
        }
        #endregion

        /// <summary>
        /// Simulation functions
        /// </summary>
        #region Simulation functions
        /// <summary>
        /// Manages the steps of the simulation
        /// </summary>
        private void simulationTimer_Tick(object sender, EventArgs e)
        {
            // The timer stops itself once the simulation reports that it is no longer running,
            // either at the end of the paths or after StopSimulation.
            if (_model.simu.IsRunning())
            {
                _model.simu.Step();
                Path p = _model.simu.GetCurrentPath();
                PathLocation loc = _model.simu.GetPosition();

                // A step that lands on an invalid location skips the update for this tick but
                // leaves the timer running.
                if (!p.IsValidLocation(loc))
                    return;

                // The current path is set before the tool is moved, so the tool is drawn on the
                // path that matches the new location.
                _model.wb.SetCurrentPath(p, loc);
                _model.wb.MoveTool(_model.simu.GetCurrentPathPoint()); 

                RefreshGlView();
            }
            else
            {
                //Stop if single has reached end
                _simulationTimer.Stop();
            }
        }

        /// <summary>
        /// Enumerates checked paths in order to add them to the simu.
        /// </summary>
        private void LoadSimulatedPath()
        {
            if (SimuUseAllPaths)
            {
                // All paths in the database are used, including unassigned ones, and group check
                // states are ignored.
                _model.simu.SetSimulatedPaths(
                    _model.wb.GetPathDB().GetPathList());
                return;
            }
   
            ObrerenVectorPathPtr toSet = new ObrerenVectorPathPtr();

            // Walks checked paths in group order. The same path can appear in several groups, so
            // it is filtered for duplicates below.
            foreach (Path path in from pathGroup in _pathGroups from path in pathGroup.PathList where path.IsChecked() select path)
            {
                // Compared by id string rather than by reference, because each wrapper instance
                // may differ for the same path. The scan is linear per path.
                if (!toSet.Any(p => p.id.ToString() == path.id.ToString()))
                    toSet.Add(path);
            }

            _model.simu.SetSimulatedPaths(toSet);
        }

        /// <summary>
        /// Starts the simulation.
        /// </summary>
        private void StartSimulation()
        {
            // Starting without a tool only raises a notification; neither the simulation nor the
            // timer is started.
            if (_model.wb.GetTool() == null)
            {
                NotificationSystem.RegisterNotification(new NotificationSystem.Notification
                {
                    Summary = "A tool must be loaded to do a simulation.",
                    Title = "No tool loaded",
                    NotifType = NotificationSystem.NotifType.Error
                });
                return;
            }

            //Builds the internal list of paths to simulate
            LoadSimulatedPath();

            //Sets up the initial position of the simulation
            //to the current point.
            if (_model.wb.GetCurrentPath() != null)
            {
                // Resumes from the workbench's current point instead of the start of the path list
                // whenever a current path exists.
                _model.simu.SetPosition(_model.wb.GetCurrentPath(),
                    _model.wb.GetCurrentLocation());
            }

            //Runs the simulation
            _model.simu.Start();
            // The timer is started after the simulation, so that the first tick sees IsRunning as
            // true.
            _simulationTimer.Start();
        }

        /// <summary>
        /// Stops the simulation
        /// </summary>
        private void StopSimulation()
        {
            // Only the simulation is stopped; the timer stops itself on its next tick when
            // IsRunning returns false.
            _model.simu.Stop();
        }
        #endregion

        #endregion
    }
        #endregion
}
