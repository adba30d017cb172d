namespace Talmenix.Uno.UniApi.DataConvert
{
    ///<summary>社交名称标识</summary>
    public enum UniApiSocialPlatform
    {
        /// <summary>新浪微博</summary>
        SINA = 1,
        /// <summary>微信好友</summary>
        WEIXIN = 22,
        /// <summary>微信朋友圈</summary>
        WEIXIN_CIRCLE = 23,
        /// <summary>QQ</summary>
        QQ = 24,
        /// <summary>QQ空间</summary>
        QZONE = 6,
    }

    ///<summary>家长验证方式</summary>
    public enum ParentCenterVerifyType{
        /// <summary>家长验证</summary>
		ParentVerify = 1,
        /// <summary>家长校验</summary>
        ParentCenterVerify = 2,
        /// <summary>面孔验证开启</summary>
        WifiVerify = 3,
        /// <summary>宝宝验证</summary>
		KidVerify =4,
        /// <summary>回归</summary>
        WelcomeRe = 5,
        /// <summary>面孔验证开启无声</summary>
        WifiVerifyNoSound = 6
    }

    ///<summary>自家广告数据类型标识</summary>
    public enum SelfADUniDataType
    {
        ///<summary>常规</summary>
        Regular = 0,
        ///<summary>安装</summary>
        Install = 1,
        ///<summary>升级</summary>
        Update = 2

    }
}
