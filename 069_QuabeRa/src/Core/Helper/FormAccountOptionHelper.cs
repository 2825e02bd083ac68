/*
 * Keeps one form option, keyed "AccountOption", in a shared option collection and stores a form id
 * as its value. AddAccountOption looks up the first entry with that key and reuses it, or appends
 * a new one when none exists. It then writes the id as that entry's value.
 */
using System.Linq;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Core.Helper
{
    public class FormAccountOptionHelper
    {
        private const string AccountOption = "AccountOption";
        private FormPropertyOptionCollection options;

        public FormAccountOptionHelper(FormPropertyOptionCollection formOptions)
        {
            options = formOptions;
        }

        public static string AccountOptionName
        {
            get 
            {
                return AccountOption; 
            }
        }

        /// <summary>
        /// Calling this twice with different ids leaves one entry that holds the second id, because
        /// the lookup finds the entry added by the first call.
        /// </summary>
        public void AddAccountOption(string formId)
        {
            var option = GetOption();
            if (option == null)
            {
                option = new FormPropertyOption()
                {
                    Key = AccountOption
                };

                this.options.Add(option);
            }
            
            option.Value = formId;
        }

        private FormPropertyOption GetOption()
        {
            return options.FirstOrDefault(c => c.Key == AccountOption);
        }
    }
}
