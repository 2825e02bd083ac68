// Stand-in for DevExpress, which no registry serves: which spell-check controller class serves which editor class; kept as registered.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraSpellChecker.Native
{
    public class SpellCheckTextControllersManager
    {
        private readonly Dictionary<Type, Type> controllers = new Dictionary<Type, Type>();

        public static SpellCheckTextControllersManager Default { get; } = new SpellCheckTextControllersManager();

        public void RegisterClass(Type editorType, Type controllerType)
        {
            controllers[editorType] = controllerType;
        }
    }
}
