/*
 * Contract for a category record with an ID, name, code and comments.
 */
using System;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public interface ICategory
    {
        Guid ID { get; set; }
        string Name { get; set; }
        string Code { get; set; }
        string Comments { get; set; }
    }
}
