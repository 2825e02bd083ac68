/*
 * Plain description of one formula function: name, description, syntax, parameter details and unit
 * text, with ToString returning only the name.
 */
namespace ValmeDor.ViewModels
{
    public class FunctionViewModel
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Syntax { get; set; }
        public string ParameterDetails { get; set; }
        public string UomText { get; set; }
       
        public override string ToString()
        {
            return Name;
        }
    }
}
