// Stand-in for LeanTween: no animation.
using UnityEngine;

public enum LeanTweenType { easeOutBack }

public class LTDescr
{
    public LTDescr setEase(LeanTweenType ease) => this;
}

public static class LeanTween
{
    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        // Instant, unlike LeanTween's timed tween.
        gameObject.transform.localScale = to;
        return new();
    }
}
