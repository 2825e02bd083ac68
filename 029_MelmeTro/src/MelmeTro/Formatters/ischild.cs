/*
 * Returns the second parameter, or Core.TRUE, when the full path of the attribute value starts
 * with the full path of the first parameter; otherwise it returns the third parameter or
 * Core.FALSE.
 */
using System;

namespace MelmeTro.Formatters
{
	public class ischild : SingleValueNotNullFormatter, RSBFormatter
	{
		public string Info() 
		{
			return "<rsb:info title='[rss:attr | " + MyName() + "(path[, ifchild][, ifnotchild])]' desc='Returns true (or ifchild) if the parameter value is a child of the attribute path, false (or ifnotchild) otherwise.'>" + Core.FPATHNS + "<input name='path' desc='The numeric value to compare with the attribute value.' required='true' /><input name='ifchild'    desc='The value returned if the parameter value is a child of the attribute path.' default='true'  /><input name='ifnotchild' desc='The value returned if the parameter value is not a child of the attribute path.' default='false' /><output desc='The string true/false or ifchild/ifnotchild as described.'/></rsb:info>";
		}

		public override string Format(string aval, string[] param) 
		{
			if(param.Length < 1)
				throw new RSBException(MyName(), "You must set one parameter.");

			IOPath aPath = new IOPath(aval);
			IOPath bPath = new IOPath(param[0]);

			bool startswith = false;

			// Any exception while resolving either path counts as not a child, so it never reaches
			// the caller.
			try 
			{
				// The test is a string prefix of the resolved paths, so /srv/data/logs under
				// /srv/data passes.
				startswith = aPath.GetFullPath().StartsWith(bPath.GetFullPath());
			} catch (Exception)
			{
				startswith = false;
			}

			string ifchild    = param != null && param.Length > 1 ? param[1] : Core.TRUE;
			string ifnotchild = param != null && param.Length > 2 ? param[2] : Core.FALSE;

			return startswith ? ifchild : ifnotchild;
		}
	}

}
