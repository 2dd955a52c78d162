// Stand-in for the engine's Teigha.Core.MemoryManager / MemoryTransaction: a transaction keeps the
// wrappers handed to it and disposes them when it ends.
using System;
using System.Collections.Generic;

namespace Teigha.Core
{
  public class MemoryManager
  {
    static readonly MemoryManager instance = new MemoryManager();
    [ThreadStatic] static Stack<MemoryTransaction> transactions;

    public static MemoryManager GetMemoryManager()
    {
      return instance;
    }

    public MemoryTransaction GetCurrentTransaction()
    {
      return transactions != null && transactions.Count > 0 ? transactions.Peek() : null;
    }

    public MemoryTransaction StartTransaction()
    {
      if (transactions == null)
        transactions = new Stack<MemoryTransaction>();
      MemoryTransaction t = new MemoryTransaction();
      transactions.Push(t);
      return t;
    }

    public void StopTransaction(MemoryTransaction transaction)
    {
      if (transactions != null && transactions.Contains(transaction))
      {
        while (transactions.Count > 0)
        {
          MemoryTransaction t = transactions.Pop();
          t.Dispose();
          if (t == transaction)
            break;
        }
      }
      else if (transaction != null)
        transaction.Dispose();
    }
  }

  public class MemoryTransaction : IDisposable
  {
    readonly List<object> objects = new List<object>();

    public void AddObject(object obj)
    {
      if (obj != null)
        objects.Add(obj);
    }

    public void AddObject(object obj, bool owned)
    {
      AddObject(obj);
    }

    public void Dispose()
    {
      for (int i = objects.Count - 1; i >= 0; i--)
        (objects[i] as IDisposable)?.Dispose();
      objects.Clear();
    }
  }
}
