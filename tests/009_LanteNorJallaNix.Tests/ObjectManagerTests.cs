/*
 * Checks that DefaultSerializableObjectManager ignores SetDirty while its state is Changing yet
 * still supplies an object in place of a null one. Also checks that FileUtils renames a taken file
 * name by adding " (1)" before the extension.
 */
using System.IO;
using LanteNor.JallaNix.Serialization;
using Xunit;

namespace LanteNor.JallaNix.Tests
{
    public class ObjectManagerTests
    {
        [Fact]
        public void EditsMarkTheDocumentDirtyExceptWhileItIsBeingReplaced()
        {
            var manager = new DefaultSerializableObjectManager<Doc>();
            Assert.False(manager.IsDirty);

            manager.State = SerializableObjectState.Changing;
            // With a null object, SetDirty is expected to create one even though the dirty flag
            // stays off.
            manager.Object = null;
            manager.SetDirty();
            Assert.NotNull(manager.Object);
            Assert.False(manager.IsDirty);

            manager.State = SerializableObjectState.Saved;
            manager.SetDirty();
            Assert.True(manager.IsDirty);
        }

        [Fact]
        public void TakenFileNameGetsANumber()
        {
            string dir = Path.GetTempPath();
            var file = new FileInfo(Path.Combine(dir, Path.GetRandomFileName() + ".xml"));
            File.WriteAllText(file.FullName, "");
            // Keeps the original FileInfo, because the call replaces file through ref, so the
            // created file can still be deleted.
            var taken = file;
            try
            {
                FileUtils.ChangeFileNameIfAlreadyExist(ref file);

                Assert.Equal(Path.Combine(dir, Path.GetFileNameWithoutExtension(taken.Name) + " (1).xml"), file.FullName);
            }
            finally
            {
                taken.Delete();
            }
        }
    }
}
