using UnityEngine;
using DG.Tweening;

public partial class specialTypeMonsterController : MonoBehaviour {

	/// <summary>
	/// Starts the movement of the level's SpecialType from tweenStartPosition. A monster that moves to
	/// tweenEndPosition and reaches it untyped gets a new word, as a normal monster does after its
	/// 6 s walk; one that stays in place, or walks or jumps at random, keeps going until its word is
	/// typed. destroyMonster and startLevel kill these tweens, pause and resume act on them.
	/// </summary>
	private void specialTypeTween () {
		// generateNewMonster comes back here, so the last word's spin, pulse and fade stop first.
		monster.transform.DOKill ();
		textItem.DOKill ();

		switch (specialType) {
		case SpecialType.Rotate:
			spinMonster (new Vector3 (0, 0, 360), 2f);
			break;
		case SpecialType.MoveFade:
			moveMonster ();
			alphaCompleteFirst ();
			break;
		case SpecialType.MoveRotate:
			moveMonster ();
			spinMonster (new Vector3 (0, 0, 360), 2f);
			break;
		case SpecialType.MoveFlip:
			moveMonster ();
			spinMonster (new Vector3 (0, 360, 0), 1f);
			break;
		case SpecialType.MoveVerticalFlip:
			moveMonster ();
			spinMonster (new Vector3 (360, 0, 0), 1f);
			break;
		case SpecialType.MoveRotateFade:
			moveMonster ();
			spinMonster (new Vector3 (0, 0, 360), 2f);
			alphaCompleteFirst ();
			break;
		case SpecialType.ScaleRotate:
			monster.transform.DOScale (new Vector3 (1.3f, 1.3f, 1f), 0.5f).SetLoops (-1, LoopType.Yoyo);
			spinMonster (new Vector3 (0, 0, 360), 2f);
			break;
		case SpecialType.RandomWalk:
			randomWalkComplete ();
			break;
		case SpecialType.RandomPosition:
			randomPositionComplete ();
			break;
		//LeftRight, UpDown and the reset situation
		default:
			moveMonster ();
			break;
		}
	}

	private void moveMonster () {
		monster.transform.DOMove (tweenEndPosition, 6f).OnComplete (generateNewMonster);
	}

	/// <summary>
	/// Turns the monster by fullTurn from upright every duration seconds, for ever.
	/// </summary>
	private void spinMonster (Vector3 fullTurn, float duration) {
		monster.transform.rotation = Quaternion.identity;
		monster.transform.DORotate (fullTurn, duration, RotateMode.FastBeyond360).SetEase (Ease.Linear).SetLoops (-1);
	}
}
