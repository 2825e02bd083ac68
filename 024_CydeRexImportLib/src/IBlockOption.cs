/*
 * An option that validates itself against the database through a supplied adapter.
 */
using CydeRex.Shared.Dal.DatabaseSpecific;

namespace CydeRex.ImportLib;

public interface IBlockOption
{
    ValidateResponse IsValid(DataAccessAdapter adapter);
}
