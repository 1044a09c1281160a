namespace ElviZo.MemberUtilsService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://SITAWebServices/other")]
    public enum otpVerificationType
    {
        
        TokenRedemption,
        
        Redemption,
        
        Accrual,
        
        Account,
        
        Password,
        
        External,
    }
}
