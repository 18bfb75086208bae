/*
 * The list of uploaded images that uploadImageListExt keeps in step with its JSON file.
 */
using CommonLibrary.Info.Variable;

using Newtonsoft.Json;

namespace WinFormsLibrary.NaverEdior2.Image
{
    public class UploadImageList
    {
        [JsonIgnore]
        public string Path { get; } = System.IO.Path.Combine(Constant.MAIN_PROGRAM_DIR_FULL_PATH, "Setting", "UploadImageList.json");

        public List<string> Images { get; set; } = [];
    }
}
