/// <summary>
/// GM命令字段
/// </summary>
enum GMType
{
    /// <summary>
    /// Values are implicit and follow declaration order from 0, so moving or inserting a command
    /// renumbers every later one.
    /// </summary>
    card,       //无用
    pos,        //无用
    sk,         //无用
    ft,         //无用
    money,      //获得游戏币
    exp,        //增加武将经验
    daytime,    //无用
    item,       //获得物品
    task,       //无用
    jg,         //无用
    mail,       //无用
    soul,       //无用
    fpt,        //设置显示FPS
    role,       //无用
    school,     //无用
    cqy,        //无用
    tfd,        //无用
    gp,         //无用
    gold,       //获取元宝
    wxd,        //无用
    table,      //无用
    broadcast,  //设置显示震动网络信息
    ywd,        //无用
};
