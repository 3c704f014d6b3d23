/*
 * Contract exposing one read-only boolean flag named AddNew.
 */
namespace LanteNor.Controls.Data
{
    public interface IAddNew
    {
        bool AddNew
        {
            get;
        }
    }
}
