/*
 * Keeps a static registry from object id to open WinForms form, along with lookups by window title
 * that fall back to the Win32 FindWindow API. Registering and unregistering work like
 * ModuleRepository: the first form registered for an id wins. GetFormByTitle checks registered
 * forms first and then any top-level window with exactly that title. IsFormOpened uses only
 * FindWindow, so it also matches windows outside the registry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.ModuleBase.Utils
{
    public class WindowRepository
    {
        static Dictionary<string, Form> map = new Dictionary<string, Form>();
        /// <summary>
        /// With a null class name, FindWindow matches top-level windows by exact title alone and
        /// returns IntPtr.Zero when none is found.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        public static void Register(string objectId, Form form)
        {
            if (!map.TryGetValue(objectId, out Form f))
            {
                
                map.Add(objectId, form);
            }
        }

        public static void Unregister(Form form)
        {
            var f = map.FirstOrDefault(c => c.Value == form);
            
            if (f.Key != null)
            {
                map.Remove(f.Key);
            }
            
        }

        public static void Unregister(string objectId)
        {
            if (IsOpen(objectId))
            {
                map.Remove(objectId);
            }
        }

        public static bool IsOpen(string objectId)
        {
            // There is no empty check here, so a null id makes Dictionary.ContainsKey throw
            // ArgumentNullException.
            return map.ContainsKey(objectId);
        }

        public static int Count()
        {
            return map.Count();
        }
        
        public static Form GetForm(string objectId)
        {
            
            map.TryGetValue(objectId, out Form module);
            return module;
        }

        /// <summary>
        /// Registered forms are compared by their Text property, and the first match in dictionary
        /// order is returned.
        /// </summary>
        public static Form GetFormByTitle(string title)
        {
            foreach (var item in map.Values)
            {
                if (item.Text == title)
                {
                    return item;
                }
            }
			// Control.FromHandle returns null for a handle that no control in this process owns,
			// so the cast then yields null.
			IntPtr frm = FindWindow(null, title);
			if (frm != IntPtr.Zero)
			{
				return (Form)Control.FromHandle(frm);
			}
            return null;
        }

        public static bool IsFormOpened(string title)
        {
			
			// A top-level window in any process with this title counts as opened.
			IntPtr frm = FindWindow(null, title);
			
			if (frm != IntPtr.Zero)
            {
                return true;
            }
            return false;
        }

        public static FormCollection GetOpenForms()
        {
            // Returns every open form in the application, whether or not it is in the map.
            return Application.OpenForms;
        }

        /// <summary>
        /// Unlike the other members, this is an instance method, so it needs a WindowRepository
        /// object.
        /// </summary>
        public IntPtr GetHandleWindow(string title)
        {
            return FindWindow(null, title); 
        }
    }
}
