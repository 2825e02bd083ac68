/*
 * Groups FunctionViewModel items into typed lists whose ToString gives each group a heading.
 * FieldsList adds a Name for its heading and can copy UomText across from another FieldsList.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public class MathFunctionList : List<FunctionViewModel> {
        public override string ToString()
        {
            return "Math Functions";
        }
    }

    public class LogicFunctionList : List<FunctionViewModel> {
        public override string ToString(){
            return "Logic Functions";
        }

    }

    public class LookupAndReferenceFunctionsList : List<FunctionViewModel> {
        public override string ToString(){
            return "Lookup and Reference Functions";
        }
    }

    public class FieldsList : List<FunctionViewModel> {
        public string Name;
        public override string ToString(){
            // A null Name yields " Fields" with a leading space.
            return Name + " Fields";
        }

        /// <summary>
        /// The lookup is by Name. An incoming field that has no match here is skipped.
        /// </summary>
        public void UpdateUomText(FieldsList fields)
        {
            foreach (var item in fields)
            {
                // Only the first item here with a matching Name is updated. If the incoming list
                // repeats a Name, the later item's UomText wins.
                var listItem = this.FirstOrDefault(x => x.Name == item.Name);
                if (listItem == null) continue;
                listItem.UomText = item.UomText;
            }
        }
    }
}
