// Replacement for the LoremNET library, which is not served here: the two calls that
// GenerateLoremIpsum makes, handing on to the Lorem data set of the Bogus package.
using Bogus;

namespace LoremNET
{
    public static class Lorem
    {
        private static readonly Faker _faker = new Faker();

        /// <summary>
        /// A sentence of wordCount words, starting with a capital and ending in a period.
        /// </summary>
        public static string Sentence(int wordCount)
        {
            return _faker.Lorem.Sentence(wordCount);
        }

        /// <summary>
        /// A paragraph of minSentences to maxSentences sentences.
        /// </summary>
        public static string Paragraph(int minSentences, int maxSentences)
        {
            return _faker.Lorem.Sentences(_faker.Random.Int(minSentences, maxSentences), " ");
        }
    }
}
