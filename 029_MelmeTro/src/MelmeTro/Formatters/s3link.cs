namespace MelmeTro.Formatters {
    public class s3link : SingleValueFormatter, RSBFormatter {
      public string Info() {
        string result = "<rsb:info title='[ rss:attr | s3link(sharedkey, accesskey, bucket, path) ]' desc='Retrieves the link required for S3.'>" + Core.FMISCNS + "<input name=sharedkey   desc='The shared key used to access Amazon.' required=true />" +
          "<input name=accesskey   desc='The access key used to access Amazon.' required=true />" +
          "<input name=bucket      desc='The bucket used to access Amazon.' required=true />" +
          "<input name=path        desc='The path within the bucket for your Amazon account.' required=true />" +
          "<output desc='The link required for S3.'/></rsb:info>";
        return result;
      }

      public override string Format(string aval, string[] param) {
        string link;
        if(param.Length < 4) throw new RSBException("missingparameters", "You must provide at least a sharedkey, accesskey, bucket, and path in order to retrieve a link");

        // The bucket goes before .s3.amazonaws.com/, the path after it, and the keys follow as
        // SharedKey and AccessKey query values, all inserted unescaped.
        link = "s3://" + param[2] + ".s3.amazonaws.com/" + param[3] + "?SharedKey=" + param[0] + "&AccessKey=" + param[1];

        return link;
      }
    }
}
