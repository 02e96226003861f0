/*
 * Clicking the title logo fades out, lowers the music and then loads the scene named by
 * SceneChange.
 */
using UnityEngine;
using Xunit;

public class TitleTests : Scene {

	[Fact]
	public void ClickingTheLogoFadesIntoTheLevelSceneChangeNames () {
		MouseCamera();
		GameObject logo = Make("TitleLogo", 0, 0, 10);
		logo.AddComponent<Collider>();
		logo.AddComponent<TitleStartSelect>();
		FadeInOut fade = Make("Fade").AddComponent<FadeInOut>();
		fade.FadeIn = true;
		fade.Timer = 1;
		GameObject sound = Make("Sound");
		AudioSource audio = sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundManager>().FadeTime = 0.01f;
		Make("SceneChange").AddComponent<SceneChange>().SceneName = "Select";

		Host.PointAt(512, 384);
		Host.Frames(2);
		Host.Click();
		Host.Frames(30);
		// No level is loaded 32 frames after the start while the fade is still running.
		Assert.Null(Application.loadedLevelName);
		Host.Frames(40);

		Assert.Equal("Select", Application.loadedLevelName);
		// The sound manager's fade has lowered the volume.
		Assert.True(audio.volume < 1);
	}
}
