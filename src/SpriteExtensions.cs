/*
 * Tweens a tk2d sprite's alpha to a target over a time, keeping its other colour channels.
 */
using DG.Tweening;

public static class SpriteExtensions {
    public static Tween SetAlpha(this tk2dBaseSprite sprite, float alpha, float time) {
        return DOTween.To(() => sprite.color.a, value => {
            var color = sprite.color;
            color.a = value;
            sprite.color = color;
        }, alpha, time);
    }
}
