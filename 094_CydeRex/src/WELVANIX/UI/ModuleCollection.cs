/*
 * Typed wrapper over CollectionBase's inner List that stores PluginModule entries, adding index
 * access and a lookup by caption.
 */
using System;
using System.Collections; 

namespace WELVANIX.UI
{
	public class ModuleCollection : CollectionBase
	{
		public ModuleCollection()
		{
		}

		public int Add(PluginModule module) 
		{ 
			return List.Add( module ); 
		}

		public void Insert(int index, PluginModule module) 
		{ 
			List.Insert( index, module ); 
		}

		public void Remove( PluginModule module ) 
		{ 
			List.Remove( module ); 
		}

		/// <summary>
		/// Linear scan using string ==, which is case-sensitive and ordinal, stopping at the first
		/// match. An empty collection returns false, and a null caption matches only a module whose
		/// Caption is null.
		/// </summary>
		public bool Contains(string caption) 
		{ 
			bool foundBool = false;
			
			for (int i=0;i<List.Count;i++)
			{				
				PluginModule m = (PluginModule)List[i];
				if (m.Caption == caption )
				{
					foundBool = true;
					break;
				}
			}
			return foundBool;		
		}
		
		/// <summary>
		/// Delegates to the inner list, which matches through Equals rather than by caption.
		/// </summary>
		public bool Contains( PluginModule module ) 
		{ 
			return List.Contains( module ); 
		}
 		
		public void CopyTo( PluginModule[] array, int index ) 
		{ 
			List.CopyTo( array, index ); 
		}

		// Default access is public 
		public PluginModule this[ int index ]  
		 {
    			get  
			{ 
				return (PluginModule) List[index]; 
			}
			
			set  
			{ 
				List[index] = value; 
			} 
		}
	}
}
