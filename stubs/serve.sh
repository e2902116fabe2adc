#!/usr/bin/env bash
# Starts, on 127.0.0.1 only, the servers that the tests and the example talk to, each only when it
# does not answer yet, then runs the command it was given:
#   Redis   127.0.0.1:6379  Debian's redis-server, installed when missing
#   S3, SQS 127.0.0.1:5000  moto_server from the machine's Python
#   sign-in 127.0.0.1:5001  stubs/oauth_server.py, tokens valid 2 s and refreshable for 4 s
# e.g. bash stubs/serve.sh dotnet test
set -euo pipefail

moto_port=5000
oauth_port=5001
logs="${TMPDIR:-/tmp}/pelnevan-stubs"
mkdir -p "$logs"

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

wait_for() {
    for _ in $(seq 1 300); do
        answers "$2" && return 0
        sleep 0.1
    done
    echo "serve.sh: $1 did not answer on 127.0.0.1:$2; see $logs/$1.log" >&2
    exit 1
}

if ! answers 6379; then
    if ! command -v redis-server >/dev/null; then
        apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq redis-server >/dev/null
    fi
    redis-server --bind 127.0.0.1 --port 6379 --save '' --appendonly no --daemonize yes \
        --logfile "$logs/redis.log"
    wait_for redis 6379
fi

if ! answers "$moto_port"; then
    if ! command -v moto_server >/dev/null; then
        echo "serve.sh: moto_server is missing; it comes with the Python package moto[server]" >&2
        exit 1
    fi
    setsid moto_server -H 127.0.0.1 -p "$moto_port" </dev/null >"$logs/moto.log" 2>&1 &
    wait_for moto "$moto_port"
fi
# The bucket that the example uploads its log line to.
curl -s -o /dev/null -X PUT "http://127.0.0.1:$moto_port/pelnevan-example-logs"

if ! answers "$oauth_port"; then
    setsid python3 "$(dirname "$0")/oauth_server.py" --port "$oauth_port" --expires-in 2 --refresh-expires-in 4 \
        --username galileo-user --password galileo-password --client-id booking-backend --client-secret local-secret \
        </dev/null >"$logs/oauth.log" 2>&1 &
    wait_for oauth "$oauth_port"
fi

# The AWS SDK reads these, so S3Service and SqsClient reach moto as they are.
export AWS_ENDPOINT_URL="http://127.0.0.1:$moto_port"
export AWS_ACCESS_KEY_ID=placeholder AWS_SECRET_ACCESS_KEY=placeholder

"$@"
