namespace _BelvirioCore.Classes
{
    /// <summary>
    /// How strongly a captcha image is distorted or covered in noise, from Low to Custom.
    /// </summary>
    public enum CaptchaLevel
    {
        Low,
        Medium,
        High,
        Custom
    }
}
