/*
 * Holds a tag's integer id, its name and an InvokeGroup flag as read-write properties over private
 * fields, with no validation.
 */
#region Using Directives


#endregion

using CydeRex.Lib;

namespace ItemMaint
{
    /// <summary>
    /// A simple container for tag information.
    /// </summary>
    public class BasicTagInfo
    {
        #region Fields (3) 

        /// <summary>
        /// Until set, TagId is 0, TagName is null and InvokeGroup is false, so a zero id looks the
        /// same as an unset one.
        /// </summary>
        private int _TagId;
        private string _TagName;
        private bool _InvokeGroup;
        #endregion Fields 

        #region Properties (3) 

	    public int TagId
	    {
		    get {  return _TagId; }
		    set {  _TagId = value; }
	    }
 
	    public string TagName
	    {
		    get {  return _TagName; }
		    set {  _TagName = value; }
	    }

	    public bool InvokeGroup
	    {
		    get {  return _InvokeGroup; }
		    set {  _InvokeGroup = value; }
	    }
	    #endregion Properties 

    }
}
