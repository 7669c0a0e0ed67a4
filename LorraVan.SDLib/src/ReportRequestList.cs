/*
 * A list of ReportRequest wrappers with no members of its own.
 */
using System.Collections.Generic;
using System.Security;
using System.Linq.Expressions;
using CommonExtensions;
using LorraVan.Business;

namespace LorraVan.SDLib
{
  public class ReportRequestList : List<ReportRequest>
  {
  }
}
