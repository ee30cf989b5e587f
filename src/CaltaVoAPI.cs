/*
 * Declares sound identifiers, whose positions index SoundManager's sound_clips array, and reward
 * kinds.
 */
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public enum SoundEnum
{
    Button,
    Hurt,
    Cheer,
    Respawn,
    Coins,
    LevelComplete
}
public enum RewardType_CaltaVo
{
    Revive,
    DoubleReward,
    Reward500
}
