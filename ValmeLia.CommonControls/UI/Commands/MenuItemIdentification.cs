/*
 * Identifies a menu item or group by name, Uid and priority, built only through Create. Equality
 * and hashing look at the Uid alone, so two items with the same Uid but different names compare
 * equal.
 */
using Ac.Mui;

namespace ValmeLia.CommonControls.UI.Commands;
public class MenuItemIdentification : IEquatable<MenuItemIdentification> {
    public string Uid { get; set; }
    public int Priority { get; set; }
    public string Name { get; set; }

    private MenuItemIdentification() {

    }
    public static MenuItemIdentification Create(string name, string id, int priority = 0) {
        return new MenuItemIdentification {
            Name = name,
            Uid = id,
            Priority = priority
        };

    }
    public override bool Equals(object? obj) {
        return Equals(obj as MenuItemIdentification);
    }

    public bool Equals(MenuItemIdentification? other) {
        // Compares Uid hash codes. A null other gives false, since an int never equals null. Two
        // items with null Uids both hash to 0 and compare equal.
        return GetHashCode() == other?.GetHashCode();
    }

    public int GetHashCode(MenuItemIdentification obj) {
        return Uid.GetHashCode();
    }

    public override int GetHashCode() {
        return Uid?.GetHashCode() ?? 0;
    }


    /// <summary>
    /// Builds a new instance on each access, with a localized label and int.MaxValue priority.
    /// </summary>
    public static MenuItemIdentification ModifyGroup => Create(Localization.GetString("labelModify", "Modify"), ModifyGroupUid, int.MaxValue);
    public static string ModifyGroupUid = "C8F0A4C1-F6D5-45C3-8A71-389EAF8562D3";


    public static MenuItemIdentification CreateDummyGroup() {
        // A new Guid each call keeps each dummy group unequal to others.
        return Create("Dummy Group Test", Guid.NewGuid().ToString(), int.MaxValue);
    }


}
