// Stand-in for the maker's transit framework: the user's profile with the personal area's
// favourite slots. An empty slot holds a dummy entry.
using System.Collections.Generic;
using System.Linq;

namespace Com.Mentz.Common.Profile
{
    public class FavouriteOdv
    {
        public string Label { get; set; }
        public bool IsDummy { get; set; }
    }

    public class ProfileManager
    {
        public const int PersonalAreaSlotCount = 4;

        public static ProfileManager Instance { get; } = new ProfileManager();

        private readonly FavouriteOdv[] _personalArea =
            Enumerable.Range(0, PersonalAreaSlotCount).Select(i => new FavouriteOdv { IsDummy = true }).ToArray();

        /// <summary>Saves a favourite in a slot of the personal area; null empties the slot.</summary>
        public void SaveFavouriteOdvPersonalArea(int slot, FavouriteOdv favourite)
        {
            _personalArea[slot] = favourite ?? new FavouriteOdv { IsDummy = true };
        }

        public List<FavouriteOdv> GetFavouriteOdvsPersonalArea()
        {
            return _personalArea.ToList();
        }
    }
}
