/*
 * Lazily builds and caches a copy of RefData.CodeMaterialListForDiv1 with a leading entry whose
 * material_id is null.
 */
using ValmeDor.Calc;
using ValmeDor.Data;
using System.Collections.Generic;

namespace ValmeDor.ViewModels
{
    public static class CodeMaterials
    {
        private static List<CodeMaterial> _codeMaterialList;

        public static List<CodeMaterial> CodeMaterialListForDiv1WithNullMaterial
        {
            get
            {
                // The list is built once, on first read, from a copy, so the Insert does not touch
                // the RefData list and later changes there are not seen.
                if (_codeMaterialList == null)
                {
                    _codeMaterialList = new List<CodeMaterial>(RefData.CodeMaterialListForDiv1);
                    _codeMaterialList.Insert(0, new CodeMaterial() { material_id = null });
                }
                return _codeMaterialList;
            }
        }
    }
}
