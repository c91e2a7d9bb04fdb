/*
 * Declares an internal business-layer class with no members and no state.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;


using JALRATO.MelleTra.SEMCoS.Entities;


namespace JALRATO.MelleTra.SEMCoS.Business
{
  internal class SemPreservationMethodBll
  {
  }
}
