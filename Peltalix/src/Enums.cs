/*
 * Declares two enums, ExtRangeMode and ModifierType, numbered from zero in declaration order.
 */
namespace Peltalix {

public enum ExtRangeMode
 {
   ExtRangePoint,
   ExtRangeWholePath,
   ExtRangeMultiple
 }

public enum ModifierType
 {
   ETrimModifier,
   ETackingModifier,
   EVectorTransitionModifier,
   EMultipassModifier
 }

}
