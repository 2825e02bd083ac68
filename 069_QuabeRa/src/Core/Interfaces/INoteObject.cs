/*
 * Exposes a single note string through a getter and setter method pair.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface INoteObject
    {
        String GetNote();
        void SetNote(String note);
    }
}
