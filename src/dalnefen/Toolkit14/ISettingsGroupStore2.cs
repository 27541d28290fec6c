/*
 * Declares asynchronous operations to list, fetch by id, save, delete and clear settings groups.
 */
using System.Threading.Tasks;

namespace dalnefen.Toolkit14
{
    public interface ISettingsGroupStore2
    {
        Task<SetttingsGroup[]> GetGroupsAsync();
        Task<SetttingsGroup> GetGroupAsync(string id);
        Task<bool> SaveGroupsAsync(SetttingsGroup group);
        Task<bool> DeleteGroupAsync(string group);

        Task ClearAsync();
    }
}
