namespace CommonLibrary.Lib.Common.Attributes
{
    /// <summary>
    /// 난독화에서 제외할 클래스 (이름이 설정 파일에 그대로 쓰임).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class NonObfuscatedAttribute : Attribute
    {
    }
}
