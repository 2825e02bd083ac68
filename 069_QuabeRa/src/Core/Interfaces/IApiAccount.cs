/*
 * Account contract with a settable name, an active flag and Save.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface IApiAccount
    {
        Boolean IsActive { get; set; }
        String Name { get; set; }

        void Save();
    }
}
