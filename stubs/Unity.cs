#!/usr/bin/env dotnet
// Stand-in for Unity and TextMeshPro, playing the engine.
#:include ../src/**/*.cs
#:property Nullable=disable
using System.Reflection;
using TMPro;
using UnityEngine.EventSystems;

new TextMeshProUGUI { textInfo = new([.. args.Select(id => new TMP_LinkInfo(id))]) };
var hyperlink = new OpenHyperlink();
typeof(OpenHyperlink).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hyperlink, []);
for (int x = 0; x <= args.Length; x++)
{
    hyperlink.OnPointerClick(new PointerEventData(x, null));
}

namespace UnityEngine
{
    public class RequireComponent(Type type) : Attribute { public Type type = type; }
    public class MonoBehaviour
    {
        static List<MonoBehaviour> components = [];
        public MonoBehaviour() => components.Add(this);
        /// <summary>
        /// Searches all MonoBehaviours ever built and throws if none match; Unity searches one
        /// GameObject and gives null.
        /// </summary>
        public T GetComponent<T>() => components.OfType<T>().First();
    }
    /// <summary>
    /// Prints instead of opening the URL.
    /// </summary>
    public static class Application { public static void OpenURL(string url) => Console.WriteLine(url); }
}
namespace UnityEngine.EventSystems
{
    public record PointerEventData(int position, object pressEventCamera);
    public interface IPointerClickHandler;
    public interface IPointerDownHandler;
}
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour { public TMP_TextInfo textInfo; }
    public record TMP_TextInfo(TMP_LinkInfo[] linkInfo);
    public record TMP_LinkInfo(string id) { public string GetLinkID() => id; }
    public static class TMP_TextUtilities
    {
        public static int FindIntersectingLink(TextMeshProUGUI text, int x, object camera) => x < text.textInfo.linkInfo.Length ? x : -1;
    }
}
