/*
 * Covers the screen with a black texture whose opacity is alpha. After Fade sets Click, each frame
 * raises alpha by Timer per second if FadeIn is set, or lowers it if FadeOut is set.
 */
using UnityEngine;

public class FadeInOut : MonoBehaviour {

	//===================================
	//imageのalpha値　0.0-1.0
	public float alpha;
	
	//alphaを変更するスピード
	public Texture2D blackTexture;
	public float Timer;
	
	//===================================
	//In(暗-明)、Out(明-暗)のフラグ（片方ずつしか使えない）
	public bool FadeIn;
	public bool FadeOut;
	public bool Click;
	
	//===================================
	//act
	
	void Start () {
		//初期値設定
		if(FadeIn){
			alpha = 0.0f;
		}if(FadeOut){
			alpha = 1.0f;
		}
	}
	void Update () {
		if(alpha > 1.5){
			alpha = 1;
		}if(alpha < 0){
			alpha = 0;
		}if(alpha > 1){
			// The clamping above only pulls alpha back to 1 once it passes 1.5, so values between
			// 1 and 1.5 stay above 1. A fade-in that passes 1 therefore sends Change to the
			// SceneChange object on each such frame.
			GameObject.Find("SceneChange").SendMessage("Change");
		}
		if(Click){
			if(FadeIn){
				this.alpha += Time.deltaTime * Timer;
			}
			if(FadeOut){
				this.alpha -= Time.deltaTime * Timer;
			}
		}
	}
	void Fade(){
		Click = true;
	}

	//===================================
	//alphaに応じて透明度を変える黒い画像をレンダリング
	//GUI.depth　数が小さい方が手前に描画される
	void OnGUI () {
		GUI.color = new Color(GUI.color.r,GUI.color.g,GUI.color.b,this.alpha);
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),blackTexture);
	}
}
