/*
 * Hands out the parent's designer functions and designer objects one item per Next call, keeping a
 * separate enumerator for each collection. Each enumerator is created on the first Next over the
 * parent's current collection and discarded once exhausted, so the next call starts a fresh pass;
 * Skip, Reset and Clone throw NotSupportedException.
 */
namespace evrilix.ListLabel10
{
  public class LLXBase :
    IDesignerFunctionEnumeration,
    IDesignerObjectEnumeration
  {
    private ListLabel m_Parent;

    /// <summary>
    /// Null means no pass is in progress; Next creates it and clears it after the last item.
    /// </summary>
    private DesignerFunctionCollection.DesignerFunctionEnumerator m_DesignerFunctionEnumerator = null;
    private DesignerObjectCollection.DesignerObjectEnumerator m_DesignerObjectEnumerator = null;

    internal LLXBase(ListLabel parent)
    {
      m_Parent = parent;
    }

    #region IDesignerFunctionEnumeration
    /// <summary>
    /// The size argument is not read, so one item is returned per call; with two functions, calls
    /// return counts 1, 1, 0, and a fourth call starts again at the first.
    /// </summary>
    void IDesignerFunctionEnumeration.Next(int size, out object functions, out int count)
    {
      if (m_DesignerFunctionEnumerator == null)
        m_DesignerFunctionEnumerator = m_Parent.DesignerFunctions.GetEnumerator();
      if (m_DesignerFunctionEnumerator.MoveNext())
      {
        functions = m_DesignerFunctionEnumerator.Current;
        count = 1;
      }
      else
      {
        functions = null;
        count = 0;
        // Dropping the finished enumerator makes the following Next begin a new pass.
        m_DesignerFunctionEnumerator = null;
      }
    }
    void IDesignerFunctionEnumeration.Skip(int value)
    {
      // Callers can only move forward one item at a time with Next.
      throw new System.NotSupportedException();
    }
    void IDesignerFunctionEnumeration.Reset()
    {
      throw new System.NotSupportedException();
    }
    IDesignerFunctionEnumeration IDesignerFunctionEnumeration.Clone()
    {
      throw new System.NotSupportedException();
    }
    #endregion

    #region IDesignerObjectEnumeration
    /// <summary>
    /// Same lazy one-item protocol as the function enumeration, over the parent's designer objects.
    /// </summary>
    void IDesignerObjectEnumeration.Next(int size, out object objects, out int count)
    {
      if (m_DesignerObjectEnumerator == null)
        m_DesignerObjectEnumerator = m_Parent.DesignerObjects.GetEnumerator();
      if (m_DesignerObjectEnumerator.MoveNext())
      {
        objects = m_DesignerObjectEnumerator.Current;
        count = 1;
      }
      else
      {
        objects = null;
        count = 0;
        // Releasing it here lets a later Next pick up the object collection anew.
        m_DesignerObjectEnumerator = null;
      }
    }
    void IDesignerObjectEnumeration.Skip(int value)
    {
      throw new System.NotSupportedException();
    }
    void IDesignerObjectEnumeration.Reset()
    {
      throw new System.NotSupportedException();
    }
    IDesignerObjectEnumeration IDesignerObjectEnumeration.Clone()
    {
      throw new System.NotSupportedException();
    }
    #endregion
  }
}
