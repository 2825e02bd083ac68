/*
 * Maps four Gantt interfaces (project, task, resource and link) to their concrete classes by
 * calling TypeRepository.Register once per pair, each with the second argument false.
 */
using QuabeRa.Office.Gantt;
using QuabeRa.Office.Gantt.Interfaces;
using QuabeRa.Office.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Gantt.Builder
{
    public class RepositoryBuilder
    {
        public static void MapClasses()
        {
            TypeRepository.Register<IGanttProject>(typeof(GanttProjectObject), false);
            TypeRepository.Register<IGanttTask>(typeof(GanttTaskObject), false);
            TypeRepository.Register<IGanttResource>(typeof(GanttResourceObject), false);
            TypeRepository.Register<IUrlLink>(typeof(GanttTaskLink), false);
        }
    }
}
