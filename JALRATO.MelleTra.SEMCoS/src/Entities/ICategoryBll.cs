/*
 * Contract for business objects that create, list, save and delete one category type, filling a
 * BindingList the caller supplies.
 */
using System.ComponentModel;
using JALRATO.MelleTra.SEMCoS.Plugin;

namespace JALRATO.MelleTra.SEMCoS.Entities
{
    public interface ICategoryBll<CategoryType>
    {
        CategoryType New();
        bool RetrieveAll(BindingList<CategoryType> list);
        bool Save(CategoryType category);
        bool Delete(CategoryType category);
    }
}
