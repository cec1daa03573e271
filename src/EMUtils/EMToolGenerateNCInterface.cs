namespace EMUtils
{
    //刀号生成NC的接口
    public interface EMToolGenerateNCInterface
    {
    }
}
