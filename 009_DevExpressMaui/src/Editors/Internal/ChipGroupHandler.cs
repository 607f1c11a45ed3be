/*
 * Supplies the chip group editor handler, built on a new chip-group wrapper.
 */
namespace DevExpress.Maui.Editors.Internal {
    public class ChipGroupHandler : EditorsHandler<ChipGroup, DevExpress.Android.Editors.ChipGroup> {
        public ChipGroupHandler() : base(new BaseChipGroupWrapper<ChipGroup>()) { }
    }
}
