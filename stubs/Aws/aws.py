# Stand-in for AWS SQS and SNS (021 AmazonClientSQS/AmazonClientSNS and the queue workers): the installed moto
# package's server mode on 127.0.0.1, with the topics and queues the API uses made at start. Each topic delivers
# to its queue raw (the message body as published), as the workers read it.
# Usage: python3 aws.py [port]   (the API reaches it through AWS_ENDPOINT_URL_SQS / AWS_ENDPOINT_URL_SNS)
import sys
import threading
import types

import boto3

# moto's server imports flask_cors (moto[server]) only to add CORS headers for browsers; it is not installed here and
# PyPI is not reachable, so an empty CORS stands in for it (the API is no browser).
sys.modules.setdefault("flask_cors", types.SimpleNamespace(CORS=lambda app, *args, **kwargs: None))
from moto.server import ThreadedMotoServer  # noqa: E402

# The AWS SDK signs a request to an endpoint given by AWS_ENDPOINT_URL_* (not an AWS host name) for us-east-1, and moto
# keeps each region apart by that signature: the topics and queues are made in us-east-1 (the API's region too).
REGION = "us-east-1"
# topic name -> queue name; the API's QueueSettings name the topic ARNs, and the queue names come from the
# environment variables QueueSettings names (SELDEZO_PAYMENT_CALLBACK_QUEUE, SELDEZO_TELECONSULTATION_FILE_ADDED_QUEUE).
CHANNELS = {
    "seldezo-payment-callback": "seldezo-payment-callback",
    "seldezo-teleconsultation-file-added": "seldezo-teleconsultation-file-added",
}

port = int(sys.argv[1]) if len(sys.argv) > 1 else 5010
server = ThreadedMotoServer(ip_address="127.0.0.1", port=port)
server.start()

endpoint = f"http://127.0.0.1:{port}"
session = boto3.session.Session(aws_access_key_id="local", aws_secret_access_key="local", region_name=REGION)
sqs = session.client("sqs", endpoint_url=endpoint)
sns = session.client("sns", endpoint_url=endpoint)
for topic, queue in CHANNELS.items():
    topic_arn = sns.create_topic(Name=topic)["TopicArn"]
    queue_url = sqs.create_queue(QueueName=queue)["QueueUrl"]
    queue_arn = sqs.get_queue_attributes(QueueUrl=queue_url, AttributeNames=["QueueArn"])["Attributes"]["QueueArn"]
    sns.subscribe(TopicArn=topic_arn, Protocol="sqs", Endpoint=queue_arn, Attributes={"RawMessageDelivery": "true"})
    print(f"{topic_arn} -> {queue_url}", flush=True)

threading.Event().wait()
