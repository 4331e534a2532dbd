// Stand-in for the sibling module Zalvotia.Ics.Face (not served here): the face group selector.
using EasyAbp.Abp.TagHelperPlus.EasySelector;

namespace Zalvotia.Ics.Face.Web.Selectors;

public class FaceGroupSelectorAttribute(string moduleName = null, int maxResultCount = 10, bool runScriptOnWindowLoad = false)
    : EasySelectorAttribute("/api/ics/face/groups/group", "/api/ics/face/groups/group/{id}", "id", "name", "id", "items", moduleName, "filter", maxResultCount, true, runScriptOnWindowLoad)
{
}
