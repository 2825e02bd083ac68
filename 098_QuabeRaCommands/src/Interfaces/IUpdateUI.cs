/*
 * Exposes one UpdateUI event with the standard EventHandler signature.
 */
using System;

namespace QuabeRa.Commands.Interfaces
{
    public interface IUpdateUI
    {
        event EventHandler UpdateUI;
    }
}
