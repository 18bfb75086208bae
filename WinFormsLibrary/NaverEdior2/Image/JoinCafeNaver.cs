/*
 * Describes the shape of a joined-communities listing reply so that Newtonsoft.Json can fill it.
 * The reply is a message with a status string, an error code and text pair, and a result that
 * holds grouped community entries plus paging figures. Every reference member starts non-null, so
 * a reply that leaves out a section still gives callers empty strings, empty arrays or blank
 * objects instead of null.
 */
namespace WinFormsLibrary.NaverEdior2.Image
{
    public class JoinCafeNaver
    {
        /// <summary>
        /// This is the root object, and callers reach everything through message. It stays non-null
        /// unless the reply itself sends an explicit null for it.
        /// </summary>
        public Message message { get; set; } = new Message();

        public class Message
        {
            public string status { get; set; } = string.Empty;
            public Error error { get; set; } = new Error();
            public Result result { get; set; } = new Result();

            public class Error
            {
                public string code { get; set; } = string.Empty;
                public string msg { get; set; } = string.Empty;
            }

            public class Result
            {
                /// <summary>
                /// Each entry pairs one group header with the communities filed under it. When the
                /// list is absent it stays an empty array, so iterating over it needs no null
                /// check.
                /// </summary>
                public Groups[] groups { get; set; } = [];
                public PageInfo pageInfo { get; set; } = new PageInfo();

                public class Groups
                {
                    public Group group { get; set; } = new Group();
                    public Cafes[] cafes { get; set; } = [];

                    public class Group
                    {
                        public int groupId { get; set; }
                        public string groupName { get; set; } = string.Empty;
                        public int order { get; set; }
                        /// <summary>
                        /// cafeCount is a number taken from the reply as sent. It is never derived
                        /// from, or checked against, the length of the cafes array.
                        /// </summary>
                        public int cafeCount { get; set; }
                    }
                    public class Cafes
                    {
                        public int cafeId { get; set; }
                        public string cafeName { get; set; } = string.Empty;
                        public string cafeUrl { get; set; } = string.Empty;
                        public bool realnameCafe { get; set; }
                        public bool realnameMember { get; set; }
                        public bool receiveMail { get; set; }
                        public bool favoriteCafe { get; set; }
                        public bool dormantCafe { get; set; }
                        public bool managingCafe { get; set; }
                        public string memberNickname { get; set; } = string.Empty;
                        public string memberLevelname { get; set; } = string.Empty;
                        public string memberLevelIconUrl { get; set; } = string.Empty;
                        public string st { get; set; } = string.Empty;
                        public int listOrder { get; set; }
                        /// <summary>
                        /// This groupId is stored as sent for each community, and nothing here
                        /// compares it with the owning group's groupId.
                        /// </summary>
                        public int groupId { get; set; }
                    }
                }

                /// <summary>
                /// These paging figures are kept exactly as the reply gives them, and nothing in
                /// this model computes or validates them.
                /// </summary>
                public class PageInfo
                {
                    public int page { get; set; }
                    public int perPage { get; set; }
                    public int totalCount { get; set; }
                    public bool lastPage { get; set; }
                }
            }
        }
    }
}
