/*
 * Each frame, slides some of the seven defenders back and forth between fixed bounds, choosing
 * which ones by the static level number on the football class and holding them all still while
 * that class's colEnter latch is set. Start caches the transforms, and Update then walks one
 * if-block per moving level; at most one block matches, since the level number is a single value.
 * Each block translates its players by a direction field, then tests one lead player's position
 * and sets that field's sign once a bound is passed. The two direction fields persist across
 * frames and levels, and levels with no block leave every defender still.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Moves defenders back and forth on particular levels only, and only while no shot has been
/// decided yet (colEnter false). Each level names the block players it moves, the axis, and the
/// bounds at which direction flips.
/// </summary>
public class BP_move : MonoBehaviour {

	/// <summary>
	/// Start calls GetComponent on all seven references, so each must be assigned in the inspector,
	/// including players that no level block moves.
	/// </summary>
	public GameObject blockPlayer1;
	public GameObject blockPlayer2;
	public GameObject blockPlayer3;
	public GameObject blockPlayer4;
	public GameObject blockPlayer5;
	public GameObject blockPlayer6;
	public GameObject blockPlayer7;

	/// <summary>
	/// Filled once in Start and reused by every Update call without null checks.
	/// </summary>
	Transform tmBlockP1;
	Transform tmBlockP2;
	Transform tmBlockP3;
	Transform tmBlockP4;
	Transform tmBlockP5;
	Transform tmBlockP6;
	Transform tmBlockP7;

	/// <summary>
	/// speed1 and speed2 keep their start values; speedRight and speedLeft are the live directions
	/// flipped between their negatives at the bounds, so each step moves 0.1 local units per frame.
	/// </summary>
	float speed1;
	/// <summary>
	/// speed2 is +0.1, the opposite sign of speed1, so on two-direction levels the speedLeft group
	/// starts out moving the other way from the speedRight group.
	/// </summary>
	float speed2;
	/// <summary>
	/// speedRight starts at speed1 = -0.1, so players on the first moving level head toward their
	/// own negative x at first.
	/// </summary>
	float speedRight;
	float speedLeft;

	// Use this for initialization
	void Start () 
	{
		// speedRight is shared by every level: the direction left over from the previous level
		// carries into the next one.
		speed1 = -0.1f;
		speed2 = 0.1f;
		speedRight = speed1;
		speedLeft = speed2;
		// Start runs once for this component, so the caches and starting directions are not set
		// again when the level number changes.
		tmBlockP1 = blockPlayer1.GetComponent<Transform> ();
		tmBlockP2 = blockPlayer2.GetComponent<Transform> ();
		tmBlockP3 = blockPlayer3.GetComponent<Transform> ();
		tmBlockP4 = blockPlayer4.GetComponent<Transform> ();
		tmBlockP5 = blockPlayer5.GetComponent<Transform> ();
		tmBlockP6 = blockPlayer6.GetComponent<Transform> ();
		tmBlockP7 = blockPlayer7.GetComponent<Transform> ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Bounds on local x: at or below the lower bound the player heads positive, at or above
		// the upper bound it heads negative; starting outside the range it walks back in.
		if (football.levelNumber == 4) {
			if (football.colEnter == false) {
				// Translate runs before the bound test, so a player can pass a bound by up to one
				// 0.1 step before its direction flips on that frame.
				tmBlockP1.Translate (speedRight, 0, 0);
				// Worked example, with speedRight at -0.1 and player 1 at local x 0: about 20
				// frames bring it to -2, the test sets speedRight to +0.1, and about 70 more
				// frames carry it to 5, where it flips back.
				if (tmBlockP1.localPosition.x <= -2) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= 5) {
					speedRight = speed1;
				}
			}
		}

		// Same pattern as level 4 with an 11-unit range, about 110 frames per crossing at 0.1 a
		// frame.
		if (football.levelNumber == 5) {
			if (football.colEnter == false) {
				tmBlockP1.Translate (speedRight, 0, 0);
				if (tmBlockP1.localPosition.x <= -5) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= 6) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 6) {
			if (football.colEnter == false) {
				tmBlockP2.Translate (speedRight, 0, 0);
				// Strict less-than: a position of exactly 0 does not flip, so the player takes one
				// more step to about -0.1 before the test turns it around.
				if (tmBlockP2.localPosition.x < 0f) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 4f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 8) {
			if (football.colEnter == false) {
				tmBlockP2.Translate (speedRight, 0, 0);
				if (tmBlockP2.localPosition.x < -4f) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 4.5f) {
					speedRight = speed1;
				}
			}
		}

		// Range -3 to 8, so one crossing takes about 110 frames.
		if (football.levelNumber == 10) {
			if (football.colEnter == false) {
				tmBlockP2.Translate (speedRight, 0, 0);
				if (tmBlockP2.localPosition.x < -3) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 8) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 13) {
			if (football.colEnter == false) {
				tmBlockP1.Translate (speedRight, 0, 0);
				// Player 1 bounces between 1 and 5 on speedRight while player 2 bounces between -5
				// and -1 on speedLeft.
				if (tmBlockP1.localPosition.x < 1) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= 5) {
					speedRight = speed1;
				}

				// A second player moves on its own direction variable so the two can go opposite
				// ways.
				tmBlockP2.Translate (speedLeft, 0, 0);
				if (tmBlockP2.localPosition.x < -5f) {
					// speedLeft is set from speed2 or its negative, mirroring how speedRight uses
					// speed1, so both fields stay at plus or minus 0.1.
					speedLeft = speed2;
				} else if (tmBlockP2.localPosition.x >= -1f) {
					speedLeft = -speed2;
				}
			}
		}

		// Player 1 runs from -6 to 0 and player 2 from 0 to 6, so the two halves of the width are
		// covered by separate players.
		if (football.levelNumber == 16) {
			if (football.colEnter == false) {
				tmBlockP1.Translate (speedRight, 0, 0);
				if (tmBlockP1.localPosition.x < -6) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= 0) {
					speedRight = speed1;
				}

				tmBlockP2.Translate (speedLeft, 0, 0);
				if (tmBlockP2.localPosition.x < 0f) {
					speedLeft = speed2;
				} else if (tmBlockP2.localPosition.x >= 6f) {
					speedLeft = -speed2;
				}
			}
		}

		// A narrow 3-unit range, about 30 frames per crossing.
		if (football.levelNumber == 18) {
			if (football.colEnter == false) {
				tmBlockP2.Translate (speedRight, 0, 0);
				if (tmBlockP2.localPosition.x < 0) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 3) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 21) {
			if (football.colEnter == false) {
				tmBlockP2.Translate (speedRight, 0, 0);
				if (tmBlockP2.localPosition.x < -4.5f) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 6.5f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 22) {
			if (football.colEnter == false) {
				tmBlockP1.Translate (speedRight, 0, 0);
				// Block player 3 moves in step with player 1; only player 1's position is checked
				// against the bounds.
				tmBlockP3.Translate(speedRight, 0, 0);
				if (tmBlockP1.localPosition.x < -7.5f) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= -2) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 25) {
			if (football.colEnter == false) {
				tmBlockP1.Translate (speedRight, 0, 0);
				if (tmBlockP1.localPosition.x < -5) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= 1.5f) {
					speedRight = speed1;
				}
			}
		}

		// Same players, bounds and direction fields as level 16.
		if (football.levelNumber == 26) {
			if (football.colEnter == false) {
				tmBlockP1.Translate (speedRight, 0, 0);
				if (tmBlockP1.localPosition.x < -6) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= 0) {
					speedRight = speed1;
				}

				tmBlockP2.Translate (speedLeft, 0, 0);
				if (tmBlockP2.localPosition.x < 0f) {
					speedLeft = speed2;
				} else if (tmBlockP2.localPosition.x >= 6f) {
					speedLeft = -speed2;
				}
			}
		}

		// Player 3 leads speedRight between -5 and -1.5, and player 2 leads speedLeft between 1.5
		// and 5.
		if (football.levelNumber == 30) {
			if (football.colEnter == false) {
				tmBlockP3.Translate (speedRight, 0, 0);
				if (tmBlockP3.localPosition.x < -5) {
					speedRight = -speed1;
				} else if (tmBlockP3.localPosition.x >= -1.5f) {
					speedRight = speed1;
				}

				tmBlockP2.Translate (speedLeft, 0, 0);
				if (tmBlockP2.localPosition.x < 1.5f) {
					speedLeft = speed2;
				} else if (tmBlockP2.localPosition.x >= 5f) {
					speedLeft = -speed2;
				}
			}
		}

		if (football.levelNumber == 32) {
			if (football.colEnter == false) {
				tmBlockP1.Translate (speedRight, 0, 0);
				if (tmBlockP1.localPosition.x < -2.5f) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= 4.5f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 35) {
			if (football.colEnter == false) {
				tmBlockP1.Translate (speedRight, 0, 0);
				// Uses less-than-or-equal at both lower bounds, so a player landing exactly on
				// -5.5 or 1 turns on that frame rather than one step later.
				if (tmBlockP1.localPosition.x <= -5.5f) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= -0.5f) {
					speedRight = speed1;
				}

				tmBlockP2.Translate (speedLeft, 0, 0);
				if (tmBlockP2.localPosition.x <= 1f) {
					speedLeft = speed2;
				} else if (tmBlockP2.localPosition.x >= 6f) {
					speedLeft = -speed2;
				}
			}
		}

		if (football.levelNumber == 38) {
			if (football.colEnter == false) {
				tmBlockP2.Translate (speedRight, 0, 0);
				if (tmBlockP2.localPosition.x < -4) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 6.5f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 40) {
			if (football.colEnter == false) {
				// Players 1 and 3 share one direction but only player 3 is tested, so player 1
				// keeps whatever offset from player 3 it started with.
				tmBlockP1.Translate (speedRight, 0, 0);
				tmBlockP3.Translate (speedRight, 0, 0);
				if (tmBlockP3.localPosition.x < -2) {
					speedRight = -speed1;
				} else if (tmBlockP3.localPosition.x >= 4.5f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 43) {
			if (football.colEnter == false) {
				tmBlockP1.Translate (speedRight, 0, 0);
				if (tmBlockP1.localPosition.x < -4.5f) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= 4.5f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 46) {
			if (football.colEnter == false) {
				// Three players move as a group, bounded only by player 2 between -3 and 3.
				tmBlockP2.Translate (speedRight, 0, 0);
				tmBlockP1.Translate (speedRight, 0, 0);
				tmBlockP3.Translate (speedRight, 0, 0);
				if (tmBlockP2.localPosition.x < -3f) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 3f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 48) {
			if (football.colEnter == false) {
				tmBlockP1.Translate (speedRight, 0, 0);
				if (tmBlockP1.localPosition.x < 1.5f) {
					speedRight = -speed1;
				} else if (tmBlockP1.localPosition.x >= 7f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 50) {
			if (football.colEnter == false) {
				// Players 2, 3 and 4 move as a group, bounded by player 3 between -7 and 3.
				tmBlockP3.Translate (speedRight, 0, 0);
				tmBlockP2.Translate (speedRight, 0, 0);
				tmBlockP4.Translate (speedRight, 0, 0);
				if (tmBlockP3.localPosition.x < -7f) {
					speedRight = -speed1;
				} else if (tmBlockP3.localPosition.x >= 3) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 52) {
			if (football.colEnter == false) {
				// This level moves along the object's local y axis but checks world z, so it
				// relies on the player's rotation lining its local y up with world z; below 43 it
				// heads positive, at 55 or above it heads negative.
				tmBlockP3.Translate (0, speedRight, 0);
				if (tmBlockP3.position.z < 43f) {
					// On the vertical levels the low bound sets speedRight to speed1 (-0.1) and
					// the high bound to +0.1, the reverse of the sign choice the x levels make.
					speedRight = speed1;
				} else if (tmBlockP3.position.z >= 55f) {
					speedRight = -speed1;
				}
			}
		}

		if (football.levelNumber == 54) {
			if (football.colEnter == false) {
				// Range 0 to 7, tested with strict less-than at 0 as on level 6.
				tmBlockP2.Translate (speedRight, 0, 0);
				if (tmBlockP2.localPosition.x < 0) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 7) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 57) {
			if (football.colEnter == false) {
				// Four players move together, bounded by player 2; players 5 and 6 share
				// speedLeft, bounded by player 5.
				tmBlockP3.Translate (speedRight, 0, 0);
				tmBlockP2.Translate (speedRight, 0, 0);
				tmBlockP4.Translate (speedRight, 0, 0);
				tmBlockP1.Translate (speedRight, 0, 0);
				if (tmBlockP2.localPosition.x < -6f) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 2f) {
					speedRight = speed1;
				}

				tmBlockP5.Translate (speedLeft, 0, 0);
				tmBlockP6.Translate (speedLeft, 0, 0);
				if (tmBlockP5.localPosition.x <= -7f) {
					speedLeft = speed2;
				} else if (tmBlockP5.localPosition.x >= 5f) {
					speedLeft = -speed2;
				}
			}
		}

		if (football.levelNumber == 62) {
			if (football.colEnter == false) {
				tmBlockP2.Translate (speedRight, 0, 0);
				// Symmetric bounds of -6.5 and 6.5, about 130 frames per crossing.
				if (tmBlockP2.localPosition.x < -6.5f) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 6.5f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 64) {
			if (football.colEnter == false) {
				// Players 3 and 4 move together, bounded by player 3 between -5.5 and 3.5.
				tmBlockP3.Translate (speedRight, 0, 0);
				tmBlockP4.Translate (speedRight, 0, 0);
				if (tmBlockP3.localPosition.x < -5.5f) {
					speedRight = -speed1;
				} else if (tmBlockP3.localPosition.x >= 3.5f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 65) {
			if (football.colEnter == false) {
				// Vertical movement again, bounded by player 3's world z between 41.5 and 60.
				tmBlockP3.Translate (0, speedRight, 0);
				if (tmBlockP3.position.z < 41.5f) {
					speedRight = speed1;
				} else if (tmBlockP3.position.z >= 60f) {
					speedRight = -speed1;
				}
			}
		}

		if (football.levelNumber == 66) {
			if (football.colEnter == false) {
				tmBlockP2.Translate (speedRight, 0, 0);
				if (tmBlockP2.localPosition.x < -4) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 4) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 67) {
			if (football.colEnter == false) {
				tmBlockP2.Translate (0, speedRight, 0);
				tmBlockP1.Translate (0, speedRight, 0);
				tmBlockP3.Translate (0, speedRight, 0);
				// Three players share one vertical-translate direction, bounded by player 2's
				// world z between 43 and 58.
				if (tmBlockP2.position.z < 43) {
					speedRight = speed1;
				} else if (tmBlockP2.position.z >= 58) {
					speedRight = -speed1;
				}
			}
		}

		if (football.levelNumber == 71) {
			if (football.colEnter == false) {
				// Players 5 and 4 move together, bounded by player 5 between -4 and 7.
				tmBlockP5.Translate (speedRight, 0, 0);
				tmBlockP4.Translate (speedRight, 0, 0);
				if (tmBlockP5.localPosition.x < -4f) {
					speedRight = -speed1;
				} else if (tmBlockP5.localPosition.x >= 7f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 76) {
			if (football.colEnter == false) {
				// Players 2 and 1 move along local y together, bounded by player 2's world z
				// between 45 and 63.
				tmBlockP2.Translate (0, speedRight, 0);
				tmBlockP1.Translate (0, speedRight, 0);
				if (tmBlockP2.position.z < 45f) {
					speedRight = speed1;
				} else if (tmBlockP2.position.z >= 63f) {
					speedRight = -speed1;
				}
			}
		}

		if (football.levelNumber == 83) {
			if (football.colEnter == false) {
				// Three players move as a group, bounded by player 5 between -9 and 0.
				tmBlockP5.Translate (speedRight, 0, 0);
				tmBlockP4.Translate (speedRight, 0, 0);
				tmBlockP6.Translate (speedRight, 0, 0);
				if (tmBlockP5.localPosition.x < -9f) {
					speedRight = -speed1;
				} else if (tmBlockP5.localPosition.x >= 0) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 84) {
			if (football.colEnter == false) {
				// Player 6 moves alone within -2.5 to 2.5, about 50 frames per crossing.
				tmBlockP6.Translate (speedRight, 0, 0);
				if (tmBlockP6.localPosition.x < -2.5f) {
					speedRight = -speed1;
				} else if (tmBlockP6.localPosition.x >= 2.5f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 85) {
			if (football.colEnter == false) {
				// Same three-player vertical group as level 67 with a shorter range, world z 43 to
				// 53.
				tmBlockP2.Translate (0, speedRight, 0);
				tmBlockP1.Translate (0, speedRight, 0);
				tmBlockP3.Translate (0, speedRight, 0);
				if (tmBlockP2.position.z < 43) {
					speedRight = speed1;
				} else if (tmBlockP2.position.z >= 53) {
					speedRight = -speed1;
				}
			}
		}

		if (football.levelNumber == 88) {
			if (football.colEnter == false) {
				// Player 4 moves alone between -5.5 and 1.
				tmBlockP4.Translate (speedRight, 0, 0);
				if (tmBlockP4.localPosition.x < -5.5f) {
					speedRight = -speed1;
				} else if (tmBlockP4.localPosition.x >= 1f) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 93) {
			if (football.colEnter == false) {
				// Players 2 and 3 move together, bounded by player 2 between 0 and 7.
				tmBlockP2.Translate (speedRight, 0, 0);
				tmBlockP3.Translate (speedRight, 0, 0);
				if (tmBlockP2.localPosition.x < 0f) {
					speedRight = -speed1;
				} else if (tmBlockP2.localPosition.x >= 7) {
					speedRight = speed1;
				}
			}
		}

		if (football.levelNumber == 97) {
			if (football.colEnter == false) {
				// Player 3 moves alone along local y, bounded by its world z between 42 and 58.
				tmBlockP3.Translate (0, speedRight, 0);
				if (tmBlockP3.position.z < 42) {
					speedRight = speed1;
				} else if (tmBlockP3.position.z >= 58) {
					speedRight = -speed1;
				}
			}
		}
	}
}
