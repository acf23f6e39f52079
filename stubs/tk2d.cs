// A plain stand-in of 2D Toolkit (tk2d), not the toolkit itself: sprites, buttons, the sprite
// animator and the text mesh keep the values the game sets on them, and nothing is drawn.
using System;
using UnityEngine;

public class tk2dSprite : Component
{
	public Color color { get; set; } = new Color(1, 1, 1, 1);
	public int SortingOrder { get; set; }
}

public class tk2dButton : Behaviour
{
}

public class tk2dSpriteAnimationClip
{
}

// Its clip is empty: a played animation ends on the next frame and calls AnimationCompleted.
public class tk2dSpriteAnimator : Behaviour
{
	public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;
	float playedAt = -1;

	public void Play() { playedAt = Time.time; }

	void Update()
	{
		if (playedAt < 0 || playedAt >= Time.time) return;
		playedAt = -1;
		AnimationCompleted?.Invoke(this, new tk2dSpriteAnimationClip());
	}
}

public class tk2dTextMesh : Component
{
	public string text { get; set; } = "";
}
