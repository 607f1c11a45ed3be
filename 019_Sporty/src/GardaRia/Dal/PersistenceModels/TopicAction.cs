/*
 * Enumerates three topic states: subscribing, subscribed and unsubscribing.
 */
namespace GardaRia.Dal.PersistenceModels;
public enum TopicAction { Subscribing, Subscribed, UnSubscribing }
