using System;
using System.Windows.Forms;

namespace CydeRex
{
  //Used by clients to temporarily change the cursor during an expensive operation, thus allowing them to
  //inform the user about the expensive operation.  When the object falls out of scope, the cursor will
  //revert to the state of the cursor before the object was constructed.
  public class CursorChanger : IDisposable
  {
    private Cursor _originalCursor;
    private bool _isDisposed = false;

    /// <summary>
    /// Unlike Hourglass, the cursor is always swapped. Nested instances restore correctly only when
    /// disposed in reverse order of creation.
    /// </summary>
    public CursorChanger()
    {
      _originalCursor = Cursor.Current;
      Cursor.Current = Cursors.WaitCursor;
    }
    public CursorChanger(Cursor newCursor)
    {
      _originalCursor = Cursor.Current;
      Cursor.Current = newCursor;
    }

    public bool IsDisposed => _isDisposed;
    
    protected virtual void Dispose(bool disposing)
    {
      if (!_isDisposed)
      {
        if (disposing)
        {
          // The cursor is restored only on explicit Dispose. A finalized instance leaves the
          // cursor as it is.
          if (Cursor.Current != _originalCursor)
            Cursor.Current = _originalCursor;
        }
        _isDisposed = true;
      }
    }
    ~CursorChanger()
    {
      Dispose(false);
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

}
