using System;
using System.Windows.Forms;
namespace CydeRex
{
  /// <summary>
  /// Creates the standard windows hourglass only when clients call the 'using' idiom.
  /// </summary>
  public class Hourglass : IDisposable
  {
    private Cursor _originalCursor;
    private bool _restoreCursor = false;
    private bool _isDisposed = false;
    /// <summary>
    /// Sets the cursor to the hourglass within the using scope.
    /// </summary>
    public Hourglass(Control parent)
    {
      // If the parent already uses its wait cursor, nothing is changed and Dispose restores
      // nothing.
      if (!parent.UseWaitCursor )
      {
        _originalCursor = Cursor.Current;
        _restoreCursor = true;
        Cursor.Current = Cursors.WaitCursor;
      }
    }

    public bool IsDisposed => _isDisposed;

    protected virtual void Dispose(bool disposing)
    {
      if (!_isDisposed)
      {
        if (disposing)
        {
          // The cursor is restored only on explicit Dispose. The finalizer path leaves it alone,
          // since finalizers run off the UI thread.
          if (_restoreCursor && Cursor.Current != _originalCursor)
            Cursor.Current = _originalCursor;
        }
        _isDisposed = true;
      }
    }
    ~Hourglass()
    {
      Dispose(false);
    }
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
}
