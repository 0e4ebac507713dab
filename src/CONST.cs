/// <summary>
/// Fixed Chinese failure messages for fetching and pushing data, plus retry prompts.
/// </summary>
public static class CONST
{
    public const string REQUEST_FAILED = "获取失败";
    public const string REQUEST_FAILED_RETRY = "数据获取失败，请尝试重新请求。";
    public const string UPDATE_FAILED = "推送失败";
    public const string UPDATE_FAILED_RETRY = "数据推送失败，请尝试重新请求。";
}
