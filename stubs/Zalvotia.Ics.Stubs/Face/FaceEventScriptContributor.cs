// Stand-in for the sibling module Zalvotia.Ics.Face (not served here): the widgets name this script
// contributor; the face event script it would add is the Face module's and is not part of this project.
namespace Zalvotia.Ics.Face.Units;

public class FaceEventScriptContributor
{
}
