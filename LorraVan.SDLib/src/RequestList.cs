/*
 * A list of Request wrappers that exposes the list's ICollection.SyncRoot so callers can lock on
 * one shared object.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Linq.Expressions;
using System.Collections;
using CommonExtensions;

namespace LorraVan.SDLib
{
  public class RequestList : List<Request>
  {
    public object SyncRoot
    {
      get { return ((ICollection)this).SyncRoot; }
    }

    public Boolean _lock = false;
  }
}
