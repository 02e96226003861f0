/*
 * Checks the fade overlay's alpha over counted frames and the music volume's stepwise fade, each
 * from a reset engine holding only the objects the test makes.
 */
using UnityEngine;
using Xunit;

public class FadeTests : Scene {

	[Fact]
	public void FadeOutLowersTheOverlayOnlyAfterFade () {
		FadeInOut fade = Make("FadeIn").AddComponent<FadeInOut>();
		fade.FadeOut = true;
		fade.Timer = 2;
		// Setting FadeOut alone changes nothing, and alpha stays 1 until the Fade message arrives.
		Host.Frames(10);
		Assert.Equal(1, fade.alpha);

		fade.SendMessage("Fade");
		Host.Frames(15);
		// Fifteen frames at Timer 2 remove 15 × 2 / 60 = 0.5.
		Assert.Equal(0.5f, fade.alpha, 3);
		Host.Frames(30);
		Assert.InRange(fade.alpha, -0.04f, 0);
		Assert.Equal(fade.alpha, GUI.drawn[0].color.a);
	}

	[Fact]
	public void AlphaPastOneAndAHalfIsSetBackToOneWithoutAChange () {
		Make("SceneChange").AddComponent<SceneChange>().SceneName = "01";
		FadeInOut fade = Make("Fade").AddComponent<FadeInOut>();
		fade.alpha = 2;
		Host.Frame();
		Assert.Equal(1, fade.alpha);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void TheVolumeMovesByFadeTimeAFrameWithinZeroAndOne () {
		GameObject music = Make("Sound");
		AudioSource audio = music.AddComponent<AudioSource>();
		music.AddComponent<SoundManager>().FadeTime = 0.3f;
		music.SendMessage("SoundFadeOut");
		Host.Frame();
		// The volume drops 0.3 a frame, so 1 falls to 0.7, and four more frames drive it down to
		// 0, where the volume clamps.
		Assert.Equal(0.7f, audio.volume, 3);
		Host.Frames(4);
		Assert.Equal(0, audio.volume);

		music.SendMessage("SoundFadeIn");
		Host.Frames(4);
		Assert.Equal(1, audio.volume);
	}
}
