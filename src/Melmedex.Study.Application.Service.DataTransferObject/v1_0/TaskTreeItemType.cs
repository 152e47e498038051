/*
 * Tree item kinds: Category is 0, Type follows as 1.
 */
namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    public enum TaskTreeItemType
    {
        Category = 0,
        Type
    }
}
