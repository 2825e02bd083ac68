/*
 * Registers DesignerBrowser and HeadlessBrowser in TypeRepository under their browser interfaces,
 * so later lookups by interface resolve to these classes.
 */
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Automation.Core.Builder;

public class RepositoryBuilder
{
    public static void MapClasses()
    {
        TypeRepository.Register<IDesignerBrowser>(typeof(DesignerBrowser), false);
        TypeRepository.Register<IHeadlessBrowser>(typeof(HeadlessBrowser), false);
    }
}
