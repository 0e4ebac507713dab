namespace DataProcess
{
    /// <summary>
    /// 下载队列统计
    /// </summary>
    public class ProgressInfo
    {
        public enum ForwardResult
        {
            Failed = -1,
            Skipped = 0,
            Successful = 1
        }

        public int Count { get; set; }

        public int Failed { get; private set; }

        public int Skipped { get; private set; }

        public int Successful { get; private set; }

        public int Completed => Failed + Skipped + Successful;

        public void Reset()
        {
            Count = Failed = Skipped = Successful = 0;
        }

        public void forward(ForwardResult result)
        {
            switch (result)
            {
                case ForwardResult.Failed: Failed++; break;
                case ForwardResult.Skipped: Skipped++; break;
                case ForwardResult.Successful: Successful++; break;
            }
        }
    }
}
