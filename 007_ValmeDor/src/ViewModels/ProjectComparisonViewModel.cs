/*
 * Compares two projects side by side. Each project gets a summary row, and every exchanger type
 * gets a list of row pairs matched on ItemNo. Both file-based entry points disable
 * property-changed events, load the projects and pass them to the ProjectViewModel overload. That
 * overload converts the second project to the first project's unit system and currency. It then
 * fills the lists so that each even index holds a project1 row and the next odd index holds its
 * project2 counterpart. Where an item exists in only one project, a "*ITEM NOT FOUND*" placeholder
 * row stands in for the missing side. Events are turned back on in that overload's finally block.
 */
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.Units;
using PropertyChangedSettings = ValmeDor.Units.PropertyChangedSettings;

namespace ValmeDor.ViewModels
{
    public class ProjectComparisonViewModel : IComparisonViewModel
    {
        /// <summary>
        /// After a successful comparison this holds exactly two summaries, project1 first and
        /// project2 second.
        /// </summary>
        public List<ProjectOutputViewModel> ProjectOutputViewModels = new List<ProjectOutputViewModel>();
        public List<ShellTubeOutputViewModel> ShellTubeOutputViewModels { get; } = new List<ShellTubeOutputViewModel>();
        public List<AirCoolerOutputViewModel> AirCoolerOutputViewModels { get; } = new List<AirCoolerOutputViewModel>();
        public List<VesselOutputViewModel> VesselOutputViewModels { get; } = new List<VesselOutputViewModel>();

        public void CompareProjects(string fileName1, string fileName2)
        {
            // Events stay disabled while both files load; they are turned back on in the
            // finally of the comparison overload, or straight away if loading fails.
            PropertyChangedSettings.DisableEvents();
            ProjectViewModel project1;
            ProjectViewModel project2;
            try
            {
                // If the second file fails to load, the first loaded project is dropped along with
                // it, and the exception propagates after events are re-enabled.
                project1 = ProjectController.GetProjectViewModelFromFile(fileName1);
                project2 = ProjectController.GetProjectViewModelFromFile(fileName2);
            }
            catch
            {
                PropertyChangedSettings.EnableEvents();
                throw;
            }
            // Runs with events still disabled; this overload's finally re-enables them.
            CompareProjects(project1, project2);
        }

        public void CompareProjectToActiveProject(string fileName)
        {
            PropertyChangedSettings.DisableEvents();
            ProjectViewModel project1;
            try
            {
                project1 = ProjectController.GetProjectViewModelFromFile(fileName);
            }
            catch
            {
                PropertyChangedSettings.EnableEvents();
                throw;
            }
            // The active project takes the project1 role, so the file's project is converted to
            // the active project's unit system and currency and labels the odd rows.
            CompareProjects(IocContainer.Project, project1);
        }


        public void CompareProjects(ProjectViewModel project1, ProjectViewModel project2)
        {
            try
            {
                // project2 is converted to project1's unit system and currency, so paired rows
                // show values in the same units.
                project1.MakeUomsConsistent();
                var unitConversionArgs = new UnitConversionArgs(project1.UomSystem, project1.Currency, true);
                project2.SetUomSystem(unitConversionArgs);

                // All lists are cleared before refilling. Repeated comparisons replace the earlier
                // results instead of appending to them.
                ShellTubeOutputViewModels.Clear();
                AirCoolerOutputViewModels.Clear();
                VesselOutputViewModels.Clear();
                ProjectOutputViewModels.Clear();

                ProjectOutputViewModel projectOutputViewModel1 = new ProjectOutputViewModel();
                projectOutputViewModel1.Map(project1);
                ProjectOutputViewModel projectOutputViewModel2 = new ProjectOutputViewModel();
                projectOutputViewModel2.Map(project2);
                ProjectOutputViewModels.Add(projectOutputViewModel1);
                ProjectOutputViewModels.Add(projectOutputViewModel2);

#region Shell and Tube
                var project1ShellTubes = project1.ExchCollectionViewModel.OfType<ShellTubeViewModel>().ToList();
                var project2ShellTubes = project2.ExchCollectionViewModel.OfType<ShellTubeViewModel>().ToList();

                foreach (var shellTube in project1ShellTubes)
                {
                    // Matching uses the first project2 item with the same ItemNo. Because matched
                    // items are removed, a second project1 item with a duplicate ItemNo pairs with
                    // the next duplicate instead of reusing the first one.
                    var compareShellTube =project2ShellTubes.FirstOrDefault(x => x.ItemNo == shellTube.ItemNo);

                    this.ShellTubeOutputViewModels.Add(new ShellTubeOutputViewModel(shellTube));

                    // Example: project1 has A and B, and project2 has B and C. The rows come out
                    // as A, A-not-found, B(p1), B(p2), C-not-found, C(p2). Every type list
                    // therefore has an even count.
                    if (compareShellTube == null)
                    {
                        this.ShellTubeOutputViewModels.Add(new ShellTubeOutputViewModel()
                        {
                            Item = shellTube.ItemNo + "\n*ITEM NOT FOUND*",
                        });
                        continue;
                    }

                    this.ShellTubeOutputViewModels.Add(new ShellTubeOutputViewModel(compareShellTube));
                    // Removing the match leaves project2ShellTubes holding only the items that
                    // have no project1 counterpart, and the loop below walks those.
                    project2ShellTubes.Remove(compareShellTube);
                }

                foreach (var shellTube in project2ShellTubes)
                {
                    // The placeholder goes first so the project2 item lands on the odd index,
                    // keeping the pairing used further down.
                    this.ShellTubeOutputViewModels.Add(new ShellTubeOutputViewModel()
                    {
                        Item = shellTube.ItemNo + "\n*ITEM NOT FOUND*",
                    });
                    this.ShellTubeOutputViewModels.Add(new ShellTubeOutputViewModel(shellTube));
                }

                #endregion Shell and Tube

#region Vessel

                var project1Vessels = project1.ExchCollectionViewModel.OfType<VesselViewModel>().ToList();
                var project2Vessels = project2.ExchCollectionViewModel.OfType<VesselViewModel>().ToList();

                foreach (var vessel in project1Vessels)
                {
                    // The vessel section follows the same pairing rules as shell-and-tube: match
                    // on the first equal ItemNo, add a placeholder when there is no match, and
                    // remove matched items.
                    var compareVessel = project2Vessels.FirstOrDefault(x => x.ItemNo == vessel.ItemNo);

                    this.VesselOutputViewModels.Add(new VesselOutputViewModel(vessel));

                    if (compareVessel == null)
                    {
                        this.VesselOutputViewModels.Add(new VesselOutputViewModel()
                        {
                            Item = vessel.ItemNo + "\n*ITEM NOT FOUND*",
                        });
                        continue;
                    }

                    this.VesselOutputViewModels.Add(new VesselOutputViewModel(compareVessel));
                    project2Vessels.Remove(compareVessel);
                }

                foreach (var vessel in project2Vessels)
                {
                    this.VesselOutputViewModels.Add(new VesselOutputViewModel()
                    {
                        Item = vessel.ItemNo + "\n*ITEM NOT FOUND*",
                    });
                    this.VesselOutputViewModels.Add(new VesselOutputViewModel(vessel));
                }


                #endregion Vessel

#region Air Cooler

                var project1AirCoolers = project1.ExchCollectionViewModel.OfType<AirCoolerViewModel>().ToList();
                var project2AirCoolers = project2.ExchCollectionViewModel.OfType<AirCoolerViewModel>().ToList();

                foreach (var airCooler in project1AirCoolers)
                {
                    // The air cooler section uses the same pairing and removal rules as the two
                    // sections above.
                    var compareAirCooler = project2AirCoolers.FirstOrDefault(x => x.ItemNo == airCooler.ItemNo);

                    this.AirCoolerOutputViewModels.Add(new AirCoolerOutputViewModel(airCooler));

                    if (compareAirCooler == null)
                    {
                        this.AirCoolerOutputViewModels.Add(new AirCoolerOutputViewModel()
                        {
                            Item = airCooler.ItemNo + "\n*ITEM NOT FOUND*",
                        });
                        continue;
                    }

                    this.AirCoolerOutputViewModels.Add(new AirCoolerOutputViewModel(compareAirCooler));
                    project2AirCoolers.Remove(compareAirCooler);
                }

                foreach (var airCooler in project2AirCoolers)
                {
                    this.AirCoolerOutputViewModels.Add(new AirCoolerOutputViewModel()
                    {
                        Item = airCooler.ItemNo + "\n*ITEM NOT FOUND*",
                    });
                    this.AirCoolerOutputViewModels.Add(new AirCoolerOutputViewModel(airCooler));
                }

                #endregion Air Cooler

                //////AddBomAndActivityItems
                List<ExchOutputViewModel> exchViewModels = new List<ExchOutputViewModel>();
                // Each type list has an even count, so joining them keeps every pair on an
                // even/odd index pair.
                exchViewModels.AddRange(AirCoolerOutputViewModels);
                exchViewModels.AddRange(ShellTubeOutputViewModels);
                exchViewModels.AddRange(VesselOutputViewModels);

                foreach (var exchViewModel in exchViewModels)
                {
                    var index = exchViewModels.IndexOf(exchViewModel);
                    // Even positions are project1 rows and odd positions are project2 rows. A
                    // placeholder at an even index is labelled with project1's file name even
                    // though it stands in for a missing project1 item.
                    var isProject1 = index % 2 == 0;
                    exchViewModel.Item += "\n\n" + (isProject1 ? project1.FileNameNoPath : project2.FileNameNoPath);
                    if (isProject1)
                    {
                        // Called only on the even member of each pair, with the odd neighbour as
                        // the second argument. Because the count is even, index + 1 always exists.
                        exchViewModel.AddComparedBomAndActivityItems(exchViewModel, exchViewModels[index + 1]);
                    }
                }

            }
            catch
            {
                // Any exception during comparison is swallowed, and the lists stay as far as they
                // were filled. The finally block still re-enables events.
                return;
            }
            finally
            {
                PropertyChangedSettings.EnableEvents();

            }
        }
    }
}
