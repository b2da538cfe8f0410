using UnityEngine;

/// <summary>
/// 特效处理类型枚举
/// </summary>
public enum HanldeType
{
    /// <summary>
    /// Values are explicit and run without gaps from 0 to 23. Reordering lines changes nothing, but
    /// editing a number changes which step that value selects. A new step takes 24.
    /// </summary>
    HT_MoveObject = 0,          //移动对象
    HT_ChangeMoveObject = 1,    //下一次移动对象
    HT_ScaleObject = 2,         //缩放对象
    HT_BeginNormalAttack = 3,	//开始普通攻击
    HT_BeginSkillAttack = 4,    //开始技能攻击
    HT_AttackProcess = 5,       //小飞刀类型攻击
    HT_OnlyEffect = 6,          //只播放特效
    HT_JumpWord = 7,            //跳数据
    HT_WaitTime = 8,            //等待时刻...
    HT_ColorChange = 9,         //变色
    HT_FanJi = 10,              //反击
    HT_FanTan = 11,             //反弹
    HT_FanShang = 12,           //反伤
    HT_AttackEnd = 13,          //普通攻击\技能攻击\飞刀攻击结束
    HT_SpeedPosToZero = 14,     //速度向量坐标置为0
    HT_AlphaObject = 15,        //透明度特效
    HT_RotateObject = 16,       //圆周运动
    HT_AddBuffEffect = 17,      //开始BUF效果
    HT_UpdateBuffEffect = 18,   //更新BUF效果
    HT_DelBuffEffect = 19,      //结束BUF效果
    HT_CheckBuff = 20,          //BUF效果
    HT_Needle = 21,			    //银针特效
    HT_ShakeEffect = 22,        //抖动特效
    HT_TextureAni = 23,         //图片特效
};
